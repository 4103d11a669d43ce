/*
 * Contract type with no members of its own beyond constructors and Accept, which returns
 * default(T) for a null visitor and otherwise the result of its own handler.
 */
using System.Runtime.Serialization;
using Sellaza.Epayment.Ftx.DataContracts;


namespace Sellaza.Epayment.Ftx.InternalContracts
{
    [DataContract()]
    public class UbsOfxContractDTO : ContractBaseDTO
    {
        public UbsOfxContractDTO()
            : base()
        {
        }

        public UbsOfxContractDTO(ContractDetailDTO c)
            : base(c)
        {
        }

        public override T Accept<T>(IContractVisitor<T> v)
        { return (v == null) ? default(T) : v.HandleUbsOfx(this); }

    }
}
