using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{	/// <summary>
	/// 定额子目
	/// </summary>
	[XmlRoot("定额子目")]
	public class QuotaItem
	{
		/// <summary>
		/// 人材机含量
		/// </summary>
		[XmlElement("人材机含量")]
		public List<MaterialContent> ResourceQuantities{get;set;}
		/// <summary>
		/// 专业类别
		/// </summary>
		[XmlAttribute("专业类别")]
		public String SpecialtyCategory{get;set;}
		/// <summary>
		/// 主材费单价
		/// </summary>
		[XmlAttribute("主材费单价")]
		public double MainMaterialUnitPrice{get;set;}
		/// <summary>
		/// 人工费价差
		/// </summary>
		[XmlAttribute("人工费价差")]
		public double LabourPriceDifference{get;set;}
		/// <summary>
		/// 人工费单价
		/// </summary>
		[XmlAttribute("人工费单价")]
		public double LabourUnitPrice{get;set;}
		/// <summary>
		/// 利润单价
		/// </summary>
		[XmlAttribute("利润单价")]
		public double ProfitUnitPrice{get;set;}
		/// <summary>
		/// 利润计费基础
		/// </summary>
		[XmlAttribute("利润计费基础")]
		public String ProfitBase{get;set;}
		/// <summary>
		/// 利润费率
		/// </summary>
		[XmlAttribute("利润费率")]
		public double ProfitRate{get;set;}
		/// <summary>
		/// 单位
		/// </summary>
		[XmlAttribute("单位")]
		public String Unit{get;set;}
		/// <summary>
		/// 名称
		/// </summary>
		[XmlAttribute("名称")]
		public String Name{get;set;}
		/// <summary>
		/// 定额号
		/// </summary>
		[XmlAttribute("定额号")]
		public String QuotaNumber{get;set;}
		/// <summary>
		/// 定额库代码
		/// </summary>
		[XmlAttribute("定额库代码")]
		public long QuotaLibraryCode{get;set;}
		/// <summary>
		/// 换算
		/// </summary>
		[XmlAttribute("换算")]
		public bool IsConverted{get;set;}
		/// <summary>
		/// 数量
		/// </summary>
		[XmlAttribute("数量")]
		public double Quantity{get;set;}
		/// <summary>
		/// 机械费价差
		/// </summary>
		[XmlAttribute("机械费价差")]
		public double MachineryPriceDifference{get;set;}
		/// <summary>
		/// 机械费单价
		/// </summary>
		[XmlAttribute("机械费单价")]
		public double MachineryUnitPrice{get;set;}
		/// <summary>
		/// 材料费价差
		/// </summary>
		[XmlAttribute("材料费价差")]
		public double MaterialPriceDifference{get;set;}
		/// <summary>
		/// 材料费单价
		/// </summary>
		[XmlAttribute("材料费单价")]
		public double MaterialUnitPrice{get;set;}
		/// <summary>
		/// 税金单价
		/// </summary>
		[XmlAttribute("税金单价")]
		public double TaxUnitPrice{get;set;}
		/// <summary>
		/// 税金计费基础
		/// </summary>
		[XmlAttribute("税金计费基础")]
		public String TaxBase{get;set;}
		/// <summary>
		/// 税金费率
		/// </summary>
		[XmlAttribute("税金费率")]
		public double TaxRate{get;set;}
		/// <summary>
		/// 管理费单价
		/// </summary>
		[XmlAttribute("管理费单价")]
		public double ManagementUnitPrice{get;set;}
		/// <summary>
		/// 管理费计费基础
		/// </summary>
		[XmlAttribute("管理费计费基础")]
		public String ManagementBase{get;set;}
		/// <summary>
		/// 管理费费率
		/// </summary>
		[XmlAttribute("管理费费率")]
		public double ManagementRate{get;set;}
		/// <summary>
		/// 综合单价
		/// </summary>
		[XmlAttribute("综合单价")]
		public double CompositeUnitPrice{get;set;}
		/// <summary>
		/// 综合合价
		/// </summary>
		[XmlAttribute("综合合价")]
		public double CompositeTotal{get;set;}
		/// <summary>
		/// 规费单价
		/// </summary>
		[XmlAttribute("规费单价")]
		public double StatutoryFeeUnitPrice{get;set;}
		/// <summary>
		/// 规费计费基础
		/// </summary>
		[XmlAttribute("规费计费基础")]
		public String StatutoryFeeBase{get;set;}
		/// <summary>
		/// 规费费率
		/// </summary>
		[XmlAttribute("规费费率")]
		public double StatutoryFeeRate{get;set;}
		/// <summary>
		/// 设备费单价
		/// </summary>
		[XmlAttribute("设备费单价")]
		public double EquipmentUnitPrice{get;set;}
		/// <summary>
		/// 风险单价
		/// </summary>
		[XmlAttribute("风险单价")]
		public double RiskUnitPrice{get;set;}
		/// <summary>
		/// 风险计费基础
		/// </summary>
		[XmlAttribute("风险计费基础")]
		public String RiskBase{get;set;}
		/// <summary>
		/// 风险费率
		/// </summary>
		[XmlAttribute("风险费率")]
		public double RiskRate{get;set;}
	}
}
