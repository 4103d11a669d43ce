/*
 * Enumerates per-item execution states; four Done variants come before Failed.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum ItemExecStateDTO
	{
		New,
		Running,
		Done,
		DoneNoData,
		DoneWithWarning,
		DoneNoAck,
		Failed
	}
}
