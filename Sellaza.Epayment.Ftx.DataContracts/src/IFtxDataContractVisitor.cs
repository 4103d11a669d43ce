/*
 * Generic visitor limited to DataContractBase subtypes, with one Visit method per type.
 */
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts
{
	public interface IFtxDataContractVisitor<T> : IDataContractBaseVisitor where T : DataContractBase
	{
		void Visit(T element);
	}
}
