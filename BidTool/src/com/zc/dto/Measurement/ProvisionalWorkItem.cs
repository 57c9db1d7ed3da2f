/*
 * Maps one ZygczgMx element onto five attributes through XmlSerializer; values are stored
 * unchanged.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	[XmlType("ZygczgMx")]
	public class ProvisionalWorkItem
	{
		private string serialNumber;

		private string itemName;

		private string workContent;

		/// <summary>
		/// Amount is the only numeric attribute; a missing Je leaves 0, and text that is not a
		/// number makes deserialization fail.
		/// </summary>
		private double amount;

		/// <summary>
		/// String attributes left null are omitted when writing, and an absent one reads back as
		/// null.
		/// </summary>
		private string remark;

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

		[XmlAttribute("Gcnr")]
		public string WorkContent
		{
			get
			{
				return this.workContent;
			}
			set
			{
				this.workContent = value;
			}
		}

		[XmlAttribute("Je")]
		public double Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				this.amount = value;
			}
		}

		[XmlAttribute("Bz")]
		public string Remark
		{
			get
			{
				return this.remark;
			}
			set
			{
				this.remark = value;
			}
		}
	}
}
