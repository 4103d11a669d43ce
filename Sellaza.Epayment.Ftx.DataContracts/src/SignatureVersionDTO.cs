/*
 * Enumerates signature versions; A004 is 0 and thus the default.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
    public enum SignatureVersionDTO
    {
        A004,
        A005,
        A006
    }
}
