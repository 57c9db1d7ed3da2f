/*
 * Binds one item element with serial, name, unit, amount and remark attributes; only
 * ProvisionalAmount is numeric.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	/// <summary>
	/// 总价费用明细
	/// </summary>
	[XmlRoot("ZljeMx")]
	public class QualityAmountItem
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
	
	
		//单位
		private string unit;

		[XmlAttribute("Dw")]
		public string Unit{
			get{ return unit;}
			set{ unit = value;}
		}
	
	
	
		//暂定金额（元）
		private double provisionalAmount;

		/// <summary>
		/// Always written, even when 0; on reading, an absent attribute also leaves 0, so zero and
		/// missing cannot be told apart.
		/// </summary>
		[XmlAttribute("Zdje")]
		public double ProvisionalAmount{
			get{ return provisionalAmount;}
			set{ provisionalAmount = value;}
		}
	
	
	
		/// <summary>
		/// 备注
		/// </summary>
	
		//备注
		private string remark;

		/// <summary>
		/// A null remark is omitted from the output.
		/// </summary>
		[XmlAttribute("Bz")]
		public string Remark{
			get{ return remark;}
			set{ remark = value;}
		}
	
	}
}
