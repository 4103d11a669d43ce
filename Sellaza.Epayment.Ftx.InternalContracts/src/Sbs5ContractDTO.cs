/*
 * Contract type that adds three Guid file references and several string settings to the base
 * contract data, and dispatches Accept to its own visitor handler.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Ftx.DataContracts;


namespace Sellaza.Epayment.Ftx.InternalContracts
{

    [DataContract()]
    public class Sbs5ContractDTO : ContractBaseDTO
    {

        [DataMember()]
        public Guid KeyFileMpdId { get; set; }

        [DataMember()]
        public Guid KeyFileSecId { get; set; }

        [DataMember()]
        public Guid ParamFileId { get; set; }

        [DataMember()]
        public string LoginKey { get; set; }

        [DataMember()]
        public string UserName { get; set; }

        [DataMember()]
        public string Password { get; set; }

        [DataMember()]
        public string Rsa1 { get; set; }

        [DataMember()]
        public string Rsa2 { get; set; }

        [DataMember()]
        public string Url { get; set; }

        [DataMember()]
        public string DtaId { get; set; }

        public Sbs5ContractDTO()
            : base()
        {
        }

        /// <summary>
        /// Passes the detail to the base constructor only; the Guids declared here stay Guid.Empty
        /// and the strings stay null until set.
        /// </summary>
        public Sbs5ContractDTO(ContractDetailDTO c)
            : base(c)
        {
        }

        /// <summary>
        /// A null visitor yields default(T) without any handler being called.
        /// </summary>
        public override T Accept<T>(IContractVisitor<T> v)
        { return (v == null) ? default(T) : v.HandleSbs5(this); }
    }
}
