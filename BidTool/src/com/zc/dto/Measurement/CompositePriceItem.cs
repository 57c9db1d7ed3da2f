/*
 * Maps one JrgMx element onto six attributes through XmlSerializer and only stores each value,
 * with no other logic.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	[XmlType("JrgMx")]
	public class CompositePriceItem
	{
		private string serialNumber;

		private string itemName;

		private string unit;

		/// <summary>
		/// The three doubles are read and written as invariant-culture numbers; an absent attribute
		/// leaves 0, and text that is not a number makes deserialization fail.
		/// </summary>
		private double totalQuantity;

		private double compositeUnitPrice;

		/// <summary>
		/// CompositeTotal is stored as read and never computed here from TotalQuantity and
		/// CompositeUnitPrice, so a mismatch with their product goes unnoticed.
		/// </summary>
		private double compositeTotal;

		[XmlAttribute("Xh")]
		public string SerialNumber
		{
			get
			{
				return this.serialNumber;
			}
			set
			{
				this.serialNumber = value;
			}
		}

		[XmlAttribute("Mc")]
		public string ItemName
		{
			get
			{
				return this.itemName;
			}
			set
			{
				this.itemName = value;
			}
		}

		[XmlAttribute("Dw")]
		public string Unit
		{
			get
			{
				return this.unit;
			}
			set
			{
				this.unit = value;
			}
		}

		[XmlAttribute("Zdsl")]
		public double TotalQuantity
		{
			get
			{
				return this.totalQuantity;
			}
			set
			{
				this.totalQuantity = value;
			}
		}

		[XmlAttribute("Zhdj")]
		public double CompositeUnitPrice
		{
			get
			{
				return this.compositeUnitPrice;
			}
			set
			{
				this.compositeUnitPrice = value;
			}
		}

		[XmlAttribute("Zhhj")]
		public double CompositeTotal
		{
			get
			{
				return this.compositeTotal;
			}
			set
			{
				this.compositeTotal = value;
			}
		}
	}
}
