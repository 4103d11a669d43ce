/*
 * Enumerates search types in pairs: ByBc, ByBic and ById, each with UsingNull and UsingExc.
 */
namespace Sellaza.Epayment.Ftx.DataContracts
{
	public enum PartnerSearchType
	{
		ByBcUsingNull,
		ByBcUsingExc,
		ByBicUsingNull,
		ByBicUsingExc,
		ByIdUsingNull,
		ByIdUsingExc
	}
}
