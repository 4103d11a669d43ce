namespace Sellaza.Epayment.Ftx.DataContracts
{
	/// <summary>
	/// SellazaSentinel is 0 and therefore the default value.
	/// </summary>
	public enum HwTokenDTO
	{
		SellazaSentinel,
		ZkbIdentyKey,
		UbsAccessKey,
		EIdentity,
		RsaKey,
		Cardreader
	}
}
