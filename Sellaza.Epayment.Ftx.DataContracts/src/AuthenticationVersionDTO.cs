/*
 * Single-member enum, so X002 is 0 and the default value.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
    public enum AuthenticationVersionDTO
    {
        X002
    }
}
