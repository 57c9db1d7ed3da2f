using System;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{	/// <summary>
	/// 清单项人材机含量明细
	/// </summary>
	public class ItemResourceQuantity
	{
		/// <summary>
		/// 人材机ID
		/// </summary>
		[XmlAttribute("RcjId")]
		public String ResourceId{get;set;}
		/// <summary>
		/// 人材机含量
		/// </summary>
		[XmlAttribute("Rcjhl")]
		public double ResourceQuantity{get;set;}
		/// <summary>
		/// 人材机合价
		/// </summary>
		[XmlAttribute("Rcjhj")]
		public double ResourceTotal{get;set;}
		/// <summary>
		/// 暂估价标志
		/// </summary>
		[XmlAttribute("Zgjbz")]
		public bool IsProvisionalPrice{get;set;}
		/// <summary>
		/// 主材标志
		/// </summary>
		[XmlAttribute("Zcbz")]
		public bool IsMainMaterial{get;set;}
		/// <summary>
		/// 设备标志
		/// </summary>
		[XmlAttribute("Sbbz")]
		public bool IsEquipment{get;set;}
		/// <summary>
		/// 主要材料标志
		/// </summary>
		[XmlAttribute("Zyclbz")]
		public bool IsPrimaryMaterial{get;set;}
	}
}
