/*
 * Contract type carrying a user id and a password on top of the base contract data; Accept hands
 * it to its own visitor handler.
 */
using System.Runtime.Serialization;
using Sellaza.Epayment.Ftx.DataContracts;


namespace Sellaza.Epayment.Ftx.InternalContracts
{
    [DataContract()]
    public class YellowBillContractDTO : ContractBaseDTO
    {
        [DataMember()]
        public string UserId { get; set; }

        [DataMember()]
        public string Password { get; set; }

        public YellowBillContractDTO()
            : base()
        {
        }

        public YellowBillContractDTO(ContractDetailDTO c)
            : base(c)
        {
        }

        /// <summary>
        /// With a null visitor, default(T) comes back and no handler runs.
        /// </summary>
        public override T Accept<T>(IContractVisitor<T> v)
        { return (v == null) ? default(T) : v.HandleYellowBill(this); }

    }
}
