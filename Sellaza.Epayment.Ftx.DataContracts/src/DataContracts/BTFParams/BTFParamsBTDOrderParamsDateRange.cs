/*
 * Holds a start and an end date for XML serialization. The class is an anonymous type, so it is
 * written inline inside its parent element and not as a named schema type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.BTFParams
{


	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class BTFParamsBTDOrderParamsDateRange
	{

		private System.DateTime startField;

		private System.DateTime endField;

		/// <summary>
		/// DataType "date" writes only the date part, so any time of day in the DateTime is dropped
		/// when serialized.
		/// </summary>
		[XmlElementAttribute(DataType = "date")]
		public System.DateTime Start
		{
			get
			{
				return startField;
			}
			set
			{
				startField = value;
			}
		}

		[XmlElementAttribute(DataType = "date")]
		public System.DateTime End
		{
			get
			{
				return endField;
			}
			set
			{
				endField = value;
			}
		}
	}
}
