/*
 * Binds one expense file item element whose five values are all attributes; Amount and
 * ProvisionalPrice are doubles and the rest are strings.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	/// <summary>
	/// 费用文件明细
	/// </summary>
	[XmlRoot("FywjMx")]
	public class ExpenseFileItem
	{
		//序号
		private string serialNo;

		[XmlAttribute("Xh")]
		public string SerialNo{
			get{ return serialNo;}
			set{ serialNo = value;}
		}
	
	
		//名称
		private string name;

		[XmlAttribute("Mc")]
		public string Name{
			get{ return name;}
			set{ name = value;}
		}
	
	
		//金额
		private double amount;

		/// <summary>
		/// A missing attribute leaves 0, but a non-numeric one makes deserialization fail, because
		/// doubles are parsed invariantly: "1.5" loads while "1,5" fails.
		/// </summary>
		[XmlAttribute("Je")]
		public double Amount{
			get{ return amount;}
			set{ amount = value;}
		}
	
	
		//暂估价
		private double provisionalPrice;

		[XmlAttribute("Zgj")]
		public double ProvisionalPrice{
			get{ return provisionalPrice;}
			set{ provisionalPrice = value;}
		}
	
	
		//费用系列表
		private string expenseType;

		[XmlAttribute("Fyxlb")]
		public string ExpenseType{
			get{ return expenseType;}
			set{ expenseType = value;}
		}
	
	
	}
}
