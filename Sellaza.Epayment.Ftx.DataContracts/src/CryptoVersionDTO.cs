/*
 * Single-member enum; E002 is 0 and therefore the default.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
    public enum CryptoVersionDTO
    {
        E002
    }
}
