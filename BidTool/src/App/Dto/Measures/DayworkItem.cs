using System.Xml.Serialization;





namespace App.Dto.Measures
{
	/// <summary>
	/// 计日工项
	/// </summary>
	[XmlRoot("计日工项")]
	public class DayworkItem
	{
	
		//编号
		private string itemCode;
	
		/// <summary>
		/// 编号
		/// </summary>
		[XmlAttribute("编号")]
		public string ItemCode{
			get{ return itemCode;}
			set{ itemCode = value;}
		}
	
		//名称
		private string itemName;
	
		/// <summary>
		/// 名称
		/// </summary>
		[XmlAttribute("名称")]
		public string ItemName{
			get{ return itemName;}
			set{ itemName = value;}
		}
	
		//单位
		private string unit;
	
		/// <summary>
		/// 单位
		/// </summary>
		[XmlAttribute("单位")]
		public string Unit{
			get{ return unit;}
			set{ unit = value;}
		}
	
	
		//暂定数量
		private double provisionalQuantity;
	
		/// <summary>
		/// 暂定数量
		/// </summary>
		[XmlAttribute("暂定数量")]
		public double ProvisionalQuantity{
			// A missing attribute deserializes to 0, the same as an explicit zero quantity.
			get{ return provisionalQuantity;}
			set{ provisionalQuantity = value;}
		}
	
	
		//综合单价
		private double compositeUnitPrice;
	
		/// <summary>
		/// 综合单价
		/// </summary>
		[XmlAttribute("综合单价")]
		public double CompositeUnitPrice{
			get{ return compositeUnitPrice;}
			set{ compositeUnitPrice = value;}
		}
	
	
		//合价
		private double totalAmount;
	
		/// <summary>
		/// 合价
		/// </summary>
		[XmlAttribute("合价")]
		public double TotalAmount{
			// Taken as stored in the file. Nothing here recomputes it from ProvisionalQuantity
			// times CompositeUnitPrice, so changing either of those leaves this value as it was.
			get{ return totalAmount;}
			set{ totalAmount = value;}
		}
		
		
		//备注
		private string remark;
	
		/// <summary>
		/// 备注
		/// </summary>
		[XmlAttribute("备注")]
		public string Remark{
			get{ return remark;}
			set{ remark = value;}
		}
	
	
	
	}
}
