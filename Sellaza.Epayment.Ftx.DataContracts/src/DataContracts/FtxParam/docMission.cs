/*
 * Holds a job, a target and a bank-certificate auto-accept flag. All three are written as XML
 * attributes of one element, and the lowercase property names become the attribute names
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.FtxParam
{


	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class docMission
	{

		private string jobField;

		private string targetField;

		private bool autoAcceptBankCertsField;

		[XmlAttributeAttribute()]
		public string job
		{
			get
			{
				return jobField;
			}
			set
			{
				jobField = value;
			}
		}

		[XmlAttributeAttribute()]
		public string target
		{
			get
			{
				return targetField;
			}
			set
			{
				targetField = value;
			}
		}

		/// <summary>
		/// As a non-nullable bool attribute this is always written, so false also appears
		/// explicitly in the output.
		/// </summary>
		[XmlAttributeAttribute()]
		public bool autoAcceptBankCerts
		{
			get
			{
				return autoAcceptBankCertsField;
			}
			set
			{
				autoAcceptBankCertsField = value;
			}
		}
	}
}
