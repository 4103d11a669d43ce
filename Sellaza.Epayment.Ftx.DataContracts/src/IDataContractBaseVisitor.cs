namespace Sellaza.Epayment.Common.DataContracts
{
    /// <summary>
    /// Common base of the visitors over data contracts; each visitor adds its own Visit overloads.
    /// </summary>
    public interface IDataContractBaseVisitor
    {
    }
}
