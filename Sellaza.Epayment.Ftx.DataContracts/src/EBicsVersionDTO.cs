/*
 * Enumerates EBICS versions; H003 is 0 and thus the default.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
    public enum EbicsVersionDTO
    {
        H003,
        H004,
        H004F,
        H005
    }
}
