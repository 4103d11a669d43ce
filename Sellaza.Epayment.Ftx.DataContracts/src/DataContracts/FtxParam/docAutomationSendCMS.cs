/*
 * Carries a CMS on/off flag and a list of certificate identifiers for XML serialization.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.FtxParam
{


	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class docAutomationSendCMS
	{

		private bool useCMSField;

		private string[] certificatesField;

		public bool UseCMS
		{
			get
			{
				return this.useCMSField;
			}
			set
			{
				this.useCMSField = value;
			}
		}

		/// <summary>
		/// Written as a Certificates element that wraps one CertificateId element per entry.
		/// IsNullable=false leaves null entries out instead of writing them as nil.
		/// </summary>
		[XmlArrayItemAttribute("CertificateId", IsNullable = false)]
		public string[] Certificates
		{
			get
			{
				return this.certificatesField;
			}
			set
			{
				this.certificatesField = value;
			}
		}
	}
}
