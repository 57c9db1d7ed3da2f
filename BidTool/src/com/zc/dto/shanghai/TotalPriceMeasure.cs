/*
 * Maps several element groups of a priced bill document. A total-price measure item stores its
 * values as child elements and can nest further items of the same type, which forms a tree. The
 * other classes are wrappers that gather repeated detail elements into lists, and one of them
 * combines a list with an attribute. No class computes anything: subtotals, rates and totals are
 * stored as read and are never derived from child items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 总价措施子目
    /// </summary>
    [XmlRoot("总价措施子目")]
    public class TotalPriceMeasure
    {
        /// <summary>
        /// Every field of this class maps to a child element rather than an attribute, so its value
        /// appears as element content.
        /// </summary>
        private SequenceCatalogData serialCatalogData;
        private String itemCode;
        private String itemTitle;
        private String measureUnit;
        private String calculationBase;
        /// <summary>
        /// Rate and amount are doubles, so element text that is not a valid number makes
        /// deserialization fail. The amount is never recalculated from the rate or from the child
        /// items.
        /// </summary>
        private double feeRate;
        private double subtotalAmount;
        private String workContentScope;
        /// <summary>
        /// Only XML boolean text, such as true, false, 1 or 0, is accepted here; any other text
        /// fails on read.
        /// </summary>
        private bool requiresDetail;
        /// <summary>
        /// Child items reuse the 总价措施子目 element name, so each 总价措施子目 element nested inside another
        /// becomes a sub-item. The tree can therefore be any depth, and a leaf item simply has no
        /// such children.
        /// </summary>
        private List<TotalPriceMeasure> subItems;
        /// <summary>
        /// 序号目录数据
        /// </summary>
        [XmlElement("序号目录数据")]
        public SequenceCatalogData SerialCatalogData
        {
            get { return this.serialCatalogData; }
            set { this.serialCatalogData = value; }
        }
        /// <summary>
        /// 总价措施项目编码
        /// </summary>
        [XmlElement("总价措施项目编码")]
        public String ItemCode
        {
            get { return this.itemCode; }
            set { this.itemCode = value; }
        }
        /// <summary>
        /// 总价措施项目名称
        /// </summary>
        [XmlElement("总价措施项目名称")]
        public String ItemTitle
        {
            get { return this.itemTitle; }
            set { this.itemTitle = value; }
        }
        /// <summary>
        /// 总价措施项目计量单位
        /// </summary>
        [XmlElement("总价措施项目计量单位")]
        public String MeasureUnit
        {
            get { return this.measureUnit; }
            set { this.measureUnit = value; }
        }
        /// <summary>
        /// 总价措施项目计算基础
        /// </summary>
        [XmlElement("总价措施项目计算基础")]
        public String CalculationBase
        {
            get { return this.calculationBase; }
            set { this.calculationBase = value; }
        }
        /// <summary>
        /// 总价措施项目费率
        /// </summary>
        [XmlElement("总价措施项目费率")]
        public double FeeRate
        {
            get { return this.feeRate; }
            set { this.feeRate = value; }
        }
        /// <summary>
        /// 总价措施项目合计金额
        /// </summary>
        [XmlElement("总价措施项目合计金额")]
        public double SubtotalAmount
        {
            get { return this.subtotalAmount; }
            set { this.subtotalAmount = value; }
        }
        /// <summary>
        /// 总价措施项目工作内容及包含范围
        /// </summary>
        [XmlElement("总价措施项目工作内容及包含范围")]
        public String WorkContentScope
        {
            get { return this.workContentScope; }
            set { this.workContentScope = value; }
        }
        /// <summary>
        /// 总价措施项目是否要求明细
        /// </summary>
        [XmlElement("总价措施项目是否要求明细")]
        public bool RequiresDetail
        {
            get { return this.requiresDetail; }
            set { this.requiresDetail = value; }
        }
        /// <summary>
        /// 总价措施子目
        /// </summary>
        [XmlElement("总价措施子目")]
        public List<TotalPriceMeasure> SubItems
        {
            get { return this.subItems; }
            set { this.subItems = value; }
        }
    }
   /// <summary>
   /// 项目基本信息
   /// </summary>
    [XmlRoot("项目基本信息")]
    public class ProjectBasicInfo
    {
        /// <summary>
        /// Three plain text fields, each written as its own child element under 项目基本信息.
        /// </summary>
        private String projectReportNumber;
        private String projectName;
        private String lotNumber;
        /// <summary>
        /// 工程报建号
        /// </summary>
        [XmlElement("工程报建号")]
        public String ProjectReportNumber
        {
            get { return this.projectReportNumber; }
            set { this.projectReportNumber = value; }
        }
        /// <summary>
        /// 工程名称
        /// </summary>
        [XmlElement("工程名称")]
        public String ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }
        /// <summary>
        /// 标段号
        /// </summary>
        [XmlElement("标段号")]
        public String LotNumber
        {
            get { return this.lotNumber; }
            set { this.lotNumber = value; }
        }
    }
    /// <summary>
    /// 人材机明细
    /// </summary>
    [XmlRoot("人工材料机械明细")]
    public class LaborMaterialMachineDetail
    {
        /// <summary>
        /// The details arrive as repeated child elements, while 非主要其他材料费 is read from an attribute
        /// on this element itself rather than from a child element.
        /// </summary>
        private List<MainLaborMaterialDetail> mainResourceDetails;
        private Double otherMaterialFee;
        /// <summary>
        /// 主要人材机明细
        /// </summary>
        [XmlElement("主要人材机明细")]
        public List<MainLaborMaterialDetail> MainResourceDetails
        {
            get { return this.mainResourceDetails; }
            set { this.mainResourceDetails = value; }
        }
        /// <summary>
        /// 非主要其他材料费
        /// </summary>
        [XmlAttribute("非主要其他材料费")]
        public Double OtherMaterialFee
        {
            get { return this.otherMaterialFee; }
            set { this.otherMaterialFee = value; }
        }
    }
    /// <summary>
    /// 工程项目-规费项目
    /// </summary>
    [XmlRoot("工程项目-规费项目")]
    public class ProjectFeeItems
    {
        /// <summary>
        /// Uses the same child element name and item type as the single-project class below. Only
        /// the root element name tells the project-level fee list apart from the single-project
        /// one.
        /// </summary>
        private List<FeeItemDetail> feeItemDetails;
        /// <summary>
        /// 规费项目明细
        /// </summary>
        [XmlElement("规费项目明细")]
        public List<FeeItemDetail> FeeItemDetails
        {
            get { return this.feeItemDetails; }
            set { this.feeItemDetails = value; }
        }
    }
    /// <summary>
    /// 分部分项
    /// </summary>
    [XmlRoot("分部分项")]
    public class DivisionalItems
    {
        /// <summary>
        /// Collects the repeated 分部分项专业工程清单 elements into a list.
        /// </summary>
        private List<SpecialtyItemList> specialtyBillItems;
        /// <summary>
        /// 分部分项专业工程清单
        /// </summary>
        [XmlElement("分部分项专业工程清单")]
        public List<SpecialtyItemList> SpecialtyBillItems
        {
            get { return this.specialtyBillItems; }
            set { this.specialtyBillItems = value; }
        }
    }
    /// <summary>
    /// 单项工程-规费项目
    /// </summary>
    [XmlRoot("单项工程-规费项目")]
    public class SingleProjectFeeItems
    {
        /// <summary>
        /// The property is named listGfxm and maps to repeated 规费项目明细 elements placed directly
        /// under the root.
        /// </summary>
        private List<FeeItemDetail> feeItems;
        /// <summary>
        /// 规费项目明细
        /// </summary>
        [XmlElement("规费项目明细")]
        public List<FeeItemDetail> listGfxm
        {
            get { return this.feeItems; }
            set { this.feeItems = value; }
        }
    }
}
