/*
 * Enumerates initialization outcomes; Ok is 0 and therefore the default.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum InitStateDTO
	{
		Ok,
		Failed,
		Unknown,
		NotApplicable,
		Partial
	}
}
