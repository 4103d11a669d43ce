/*
 * Describes a service for XML serialization: three strings plus a Container and a MsgName object.
 * With no XmlAttribute applied, each property is written as a child element named after the
 * property. The anonymous-type flag keeps the class out of the schema as a named type. Each
 * property only reads and writes its backing field, with no validation, and XmlSerializer omits
 * elements whose value is null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.BTFParams
{


	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class BTFParamsBTDOrderParamsService
	{

		private string serviceNameField;

		private string scopeField;

		private string serviceOptionField;

		private BTFParamsBTDOrderParamsServiceContainer containerField;

		private BTFParamsBTDOrderParamsServiceMsgName msgNameField;

		public string ServiceName
		{
			get
			{
				return serviceNameField;
			}
			set
			{
				serviceNameField = value;
			}
		}

		public string Scope
		{
			get
			{
				return scopeField;
			}
			set
			{
				scopeField = value;
			}
		}

		public string ServiceOption
		{
			get
			{
				return serviceOptionField;
			}
			set
			{
				serviceOptionField = value;
			}
		}

		public BTFParamsBTDOrderParamsServiceContainer Container
		{
			get
			{
				return containerField;
			}
			set
			{
				containerField = value;
			}
		}

		public BTFParamsBTDOrderParamsServiceMsgName MsgName
		{
			get
			{
				return msgNameField;
			}
			set
			{
				msgNameField = value;
			}
		}
	}
}
