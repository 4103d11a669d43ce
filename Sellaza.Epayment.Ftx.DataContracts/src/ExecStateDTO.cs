/*
 * Enumerates execution states; New is 0 and the default value.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum ExecStateDTO
	{
		New,
		RunAttended,
		RunUnattended,
		WaitInput,
		Done,
		Failed,
		SessionIdle,
		ContinueSession,
		EndSession
	}
}
