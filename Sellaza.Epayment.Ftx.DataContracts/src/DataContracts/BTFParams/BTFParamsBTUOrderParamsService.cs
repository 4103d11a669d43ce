/*
 * Has the same shape as the BTD service class, with ServiceName, Scope and ServiceOption strings
 * plus Container and MsgName objects, but its types belong to the BTU side. Each property maps to
 * a child element and stores its value in a plain backing field without checks. Null values
 * produce no element. Because the class is anonymous, it is only ever serialized inline within its
 * parent.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.BTFParams
{


	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class BTFParamsBTUOrderParamsService
	{

		private string serviceNameField;

		private string scopeField;

		private string serviceOptionField;

		private BTFParamsBTUOrderParamsServiceContainer containerField;

		private BTFParamsBTUOrderParamsServiceMsgName msgNameField;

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

		public BTFParamsBTUOrderParamsServiceContainer Container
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

		public BTFParamsBTUOrderParamsServiceMsgName MsgName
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
