/*
 * Enumerates contract types. Codes 2 and 7 are skipped, and each implicit member counts on from
 * the explicit value before it, so UbsOfx is 3 and SellazaEBanking is 8.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum ContractTypeDTO
	{
		InterSystem,
		Ebics,
		UbsOfx = 3,
		EFinance,
		DirectNet,
		Sbs5,
		SellazaEBanking = 8,
		Finnova,
		CyberIbis,
		Sobaco,
		BcvNet,
		DataLink,
		Onba,
		Hbl,
		Alvier,
		YellowBill = 17,
		Paynet,
		Avaloq,
		Mbsip,
		LLB,
		QuickLink
	}
}
