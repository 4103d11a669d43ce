/*
 * Contract type that adds a user id and a password to the base contract data and dispatches Accept
 * to its own visitor handler.
 */
using System.Runtime.Serialization;
using Sellaza.Epayment.Ftx.DataContracts;

namespace Sellaza.Epayment.Ftx.InternalContracts
{
    [DataContract()]
    public class SobacoContractDTO : ContractBaseDTO
    {
        [DataMember()]
        public string UserId { get; set; }

        [DataMember()]
        public string Password { get; set; }

        public SobacoContractDTO()
            : base()
        {
        }

        /// <summary>
        /// Only the base fields come from the detail; UserId and Password stay null.
        /// </summary>
        public SobacoContractDTO(ContractDetailDTO c)
            : base(c)
        {
        }

        public override T Accept<T>(IContractVisitor<T> v)
        { return (v == null) ? default(T) : v.HandleSobaco(this); }
    }
}
