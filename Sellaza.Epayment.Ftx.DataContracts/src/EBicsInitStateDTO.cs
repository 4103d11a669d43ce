/*
 * Enumerates initialization states; Start is 0, and three failure states follow Ready.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum EbicsInitStateDTO
	{
		Start,
		InitSent,
		ClientKeysSent,
		KeyLetterSent,
		BankKeysReceived,
		Ready,
		InitSendFailed,
		ClientKeysSendFailed,
		BankKeysReceiveFailed
	}
}
