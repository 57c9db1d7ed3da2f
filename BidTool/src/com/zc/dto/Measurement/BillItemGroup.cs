/*
 * Binds a Qdxm element for XmlSerializer: its QdBt children fill Headers and its QdMx children
 * fill BillItems, written in that order as flat repeated siblings with no wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	[XmlType("Qdxm")]
	public class BillItemGroup
	{
		/// <summary>
		/// Both lists start null; no empty list is created here.
		/// </summary>
		private List<BillSection> headers;

		private List<QuantityDetail> billItems;

		[XmlElement("QdBt")]
		public List<BillSection> Headers
		{
			get
			{
				return this.headers;
			}
			set
			{
				this.headers = value;
			}
		}

		[XmlElement("QdMx")]
		public List<QuantityDetail> BillItems
		{
			get
			{
				return this.billItems;
			}
			set
			{
				this.billItems = value;
			}
		}
	}
}
