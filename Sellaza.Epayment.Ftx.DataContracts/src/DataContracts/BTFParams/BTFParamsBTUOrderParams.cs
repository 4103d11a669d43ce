/*
 * Groups a service description, a signature flag and a file name for XML serialization. Service
 * and SignatureFlag are written as child elements.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.BTFParams
{


	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class BTFParamsBTUOrderParams
	{

		private BTFParamsBTUOrderParamsService serviceField;

		private BTFParamsBTUOrderParamsSignatureFlag signatureFlagField;

		private string fileNmField;

		public BTFParamsBTUOrderParamsService Service
		{
			get
			{
				return serviceField;
			}
			set
			{
				serviceField = value;
			}
		}

		public BTFParamsBTUOrderParamsSignatureFlag SignatureFlag
		{
			get
			{
				return signatureFlagField;
			}
			set
			{
				signatureFlagField = value;
			}
		}

		/// <summary>
		/// FileNm is written as an attribute on this element, not as a child element, and a null
		/// value leaves the attribute out.
		/// </summary>
		[XmlAttributeAttribute()]
		public string FileNm
		{
			get
			{
				return fileNmField;
			}
			set
			{
				fileNmField = value;
			}
		}
	}
}
