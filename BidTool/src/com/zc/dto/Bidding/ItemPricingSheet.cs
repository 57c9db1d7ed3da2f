using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>
    /// Property names can change freely, but the XmlRoot and XmlAttribute strings fix the XML
    /// names, so changing them breaks existing files. The root name applies only when this is the
    /// document root. When nested, the parent's XmlElement name is used. An absent numeric
    /// attribute reads as 0 and an absent text attribute as null. Quantity is written as the 数量
    /// attribute.
    /// </summary>
    [XmlRoot("分部分项工程量清单项目子目组价表")]
    public class ItemPricingSheet
    {
        /// <summary>
        /// 定额编号
        /// </summary>
        [XmlAttribute("定额编号")]
        public string QuotaCode { set; get; }
        /// <summary>
        /// 定额名称
        /// </summary>
        [XmlAttribute("定额名称")]
        public string QuotaName { set; get; }
        /// <summary>
        /// 定额单位
        /// </summary>
        [XmlAttribute("定额单位")]
        public string QuotaUnit { set; get; }
        /// <summary>
        /// 定额工程量
        /// </summary>
        [XmlAttribute("数量")]
        public double Quantity { set; get; }
        /// <summary>
        /// 定额人工费单价(元)
        /// </summary>
        [XmlAttribute("人工费单价")]
        public double LaborUnitPrice { set; get; }
        /// <summary>
        /// 定额材料费单价(元)
        /// </summary>
        [XmlAttribute("材料费单价")]
        public double MaterialUnitPrice { set; get; }
        /// <summary>
        /// 定额机械费单价(元)
        /// </summary>
        [XmlAttribute("机械费单价")]
        public double MachineUnitPrice { set; get; }
        /// <summary>
        /// 定额管理费单价(元)
        /// </summary>
        [XmlAttribute("管理费单价")]
        public double ManagementUnitPrice { set; get; }
        /// <summary>
        /// 利润单价(元)
        /// </summary>
        [XmlAttribute("利润单价")]
        public double ProfitUnitPrice { set; get; }
        /// <summary>
        /// 风险费单价(元)
        /// </summary>
        [XmlAttribute("风险费单价")]
        public double RiskUnitPrice { set; get; }
        /// <summary>
        /// 规费单价(元)
        /// </summary>
        [XmlAttribute("规费单价")]
        public double FeeUnitPrice { set; get; }
        /// <summary>
        /// 税金单价(元)
        /// </summary>
        [XmlAttribute("税金单价")]
        public double TaxUnitPrice { set; get; }
        /// <summary>
        /// 人工费合价(元)
        /// </summary>
        [XmlAttribute("人工费合价")]
        public double LaborTotal { set; get; }
        /// <summary>
        /// 材料费合价(元)
        /// </summary>
        [XmlAttribute("材料费合价")]
        public double MaterialTotal { set; get; }
        /// <summary>
        /// 机械费合价(元)
        /// </summary>
        [XmlAttribute("机械费合价")]
        public double MachineTotal { set; get; }
        /// <summary>
        /// 管理费合价(元)
        /// </summary>
        [XmlAttribute("管理费合价")]
        public double ManagementTotal { set; get; }
        /// <summary>
        /// 利润合价(元)
        /// </summary>
        [XmlAttribute("利润合价")]
        public double ProfitTotal { set; get; }
        /// <summary>
        /// 风险费合价(元)
        /// </summary>
        [XmlAttribute("风险费合价")]
        public double RiskTotal { set; get; }
        /// <summary>
        /// 规费合价(元)
        /// </summary>
        [XmlAttribute("规费合价")]
        public double FeeTotal { set; get; }
        /// <summary>
        /// 税金合价(元)
        /// </summary>
        [XmlAttribute("税金合价")]
        public double TaxTotal { set; get; }
        /// <summary>
        /// 专业类型
        /// </summary>
        [XmlAttribute("专业类型")]
        public string SpecialtyType { set; get; }
        /// <summary>
        /// 未计价材料费合价(元)
        /// </summary>
        [XmlAttribute("未计价材料合价")]
        public double UnpricedMaterialTotal { set; get; }
        /// <summary>
        /// 综合单价(元)
        /// </summary>
        [XmlAttribute("综合单价")]
        public double CompositeUnitPrice { set; get; }
        /// <summary>
        /// 综合合价(元)
        /// </summary>
        [XmlAttribute("综合合价")]
        public double CompositeTotal { set; get; }
        /// <summary>
        /// 暂估合价(元)
        /// </summary>
        [XmlAttribute("暂估合价")]
        public double ProvisionalTotal { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("备注")]
        public string Remark { set; get; }
        /// <summary>
        /// 工料机含量表
        /// </summary>
        [XmlElement("工料机含量表")]
        public List<ResourceContentTable> ResourceContents
        {
            // Because XmlElement is on a list, each entry is a repeated 工料机含量表 child with no
            // wrapper element. When no such child is present, deserialization leaves the list
            // null, and a null list writes nothing.
            get; set;
        }
    }
}
