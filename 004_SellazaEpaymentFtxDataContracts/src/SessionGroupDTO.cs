using Sellaza.Epayment.Ftx.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts
{
	/// <summary>
	/// New is 0 and default; In and Out groups are told apart only by name.
	/// </summary>
	public enum SessionGroupDTO
	{
		InAccountData,
		InProtocol,
		InCollectionData,
		InEDoc,
		InExchangeRates,
		InMT3xx,
		InMT5xx,
		InMT900910,
		InOther,
		OutPayment,
		OutDebitDirect,
		OutOther,
		Other
	}
}
