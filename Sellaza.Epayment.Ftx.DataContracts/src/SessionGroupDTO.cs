namespace Sellaza.Epayment.Ftx.DataContracts
{
	/// <summary>
	/// InAccountData is 0 and the default; In and Out groups are told apart only by name.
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
