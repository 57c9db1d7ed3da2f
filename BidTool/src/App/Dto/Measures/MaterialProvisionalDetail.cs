using System.Collections.Generic;
using System.Xml.Serialization;





namespace App.Dto.Measures
{
	/// <summary>
	/// 材料设备暂估价明细
	/// </summary>
	[XmlRoot("材料设备暂估价明细")]
	public class MaterialProvisionalDetail
	{
	
	
		/// <summary>
		///  材料设备暂估价明细 列表
		/// </summary>
		private List<MaterialProvisionalDetail> details;
	
	
	
		/// <summary>
		/// 材料设备暂估价明细 列表
		/// </summary>
		[XmlElement("材料设备暂估价明细")]
		public List<MaterialProvisionalDetail> listClsbzgjmx
		{
			// The child element has the same name as this type's root, so the tree nests: each
			// nested element becomes another instance with its own attributes and possibly its own
			// children. A null list writes no child elements.
			get{ return this.details;}
			set{ this.details = value;}		
		}
	
	
	
		//序号
		private string serialNo;
	
		/// <summary>
		/// 序号
		/// </summary>
		[XmlAttribute("序号")]
		public string SerialNo{
			get{ return serialNo;}
			set{ serialNo = value;}
		}
	
	
		//材料ID
		private long materialId;
	
		/// <summary>
		/// 材料ID
		/// </summary>
		[XmlAttribute("材料ID")]
		public long MaterialId{
			// Must be an integer in the file. An empty or non-numeric attribute throws during
			// deserialization, while an absent one leaves 0.
			get{ return materialId;}
			set{ materialId = value;}
		}
	
	
		//材料或设备编号
		private string materialCode;
	
		/// <summary>
		/// 材料或设备编号
		/// </summary>
		[XmlAttribute("材料或设备编号")]
		public string MaterialCode{
			get{ return materialCode;}
			set{ materialCode = value;}
		}
	
	
		//材料或设备名称
		private string materialName;
	
		/// <summary>
		/// 材料或设备名称
		/// </summary>
		[XmlAttribute("材料或设备名称")]
		public string MaterialName{
			get{ return materialName;}
			set{ materialName = value;}
		}
	
	
		//规格型号
		private string specification;
	
		/// <summary>
		/// 规格型号
		/// </summary>
		[XmlAttribute("规格型号")]
		public string Specification{
			get{ return specification;}
			set{ specification = value;}
		}
	
	
		//计量单位
		private string measureUnit;
	
		/// <summary>
		/// 计量单位
		/// </summary>
		[XmlAttribute("计量单位")]
		public string MeasureUnit{
			get{ return measureUnit;}
			set{ measureUnit = value;}
		}
	
	
		//数量
		private double quantity;
	
		/// <summary>
		/// 数量
		/// </summary>
		[XmlAttribute("数量")]
		public double Quantity{
			get{ return quantity;}
			set{ quantity = value;}
		}
	
	
		//暂估单价
		private double provisionalUnitPrice;
	
		/// <summary>
		/// 暂估单价
		/// </summary>
		[XmlAttribute("暂估单价")]
		public double ProvisionalUnitPrice{
			get{ return provisionalUnitPrice;}
			set{ provisionalUnitPrice = value;}
		}
	
	
		//合价
		private double totalAmount;
	
		/// <summary>
		/// 合价
		/// </summary>
		[XmlAttribute("合价")]
		public double TotalAmount{
			// Stored as given and not recalculated from Quantity and ProvisionalUnitPrice.
			get{ return totalAmount;}
			set{ totalAmount = value;}
		}
	
	
		//标准编码
		private string standardCode;
	
		/// <summary>
		/// 标准编码
		/// </summary>
		[XmlAttribute("标准编码")]
		public string StandardCode{
			get{ return standardCode;}
			set{ standardCode = value;}
		}
	
	
		//与信息价相符
		private bool matchesPriceInfo;
	
		/// <summary>
		/// 与信息价相符
		/// </summary>
		[XmlAttribute("与信息价相符")]
		public bool MatchesPriceInfo{
			// Parsed as an XML boolean: only true, false, 1 or 0 are accepted, and anything else
			// fails the load. Absent means false.
			get{ return matchesPriceInfo;}
			set{ matchesPriceInfo = value;}
		}
	
	
		//与标准材料编码相符
		private bool matchesStandardCode;
	
		/// <summary>
		/// 与标准材料编码相符
		/// </summary>
		[XmlAttribute("与标准材料编码相符")]
		public bool MatchesStandardCode{
			get{ return matchesStandardCode;}
			set{ matchesStandardCode = value;}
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
