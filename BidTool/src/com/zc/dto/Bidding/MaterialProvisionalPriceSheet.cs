/**
 * 材料暂估价表
 */

namespace com.zc.dto.Bidding
{    
    /// <summary>
    /// Describes one row of a provisional material price table: identifying text (sequence, code,
    /// name, specification, unit) plus provisional and confirmed quantities, unit prices, totals
    /// and their differences. XmlSerializer writes each property as an attribute on one element,
    /// named by its Chinese string. Each property only stores what it is given, so totals and
    /// differences are not derived from the quantities and prices here.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("材料暂估价表")]
    public class MaterialProvisionalPriceSheet
    {
        /// <summary>
        /// 序号
        /// </summary>
        string sequenceNo_f;
        /// <summary>
        /// Text rather than a number, so values with dots or leading zeros keep their exact form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("序号")]
        public string SequenceNo
        {
            get { return sequenceNo_f; }
            set { sequenceNo_f = value; }
        }
        /// <summary>
        /// 暂估材料编码
        /// </summary>
        string provisionalMaterialCode_f;
        /// <summary>
        /// The XML attribute name comes from the Chinese string. Changing that string breaks
        /// reading of files already written, while renaming the property does not.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("暂估材料编码")]
        public string ProvisionalMaterialCode
        {
            get { return provisionalMaterialCode_f; }
            set { provisionalMaterialCode_f = value; }
        }
        /// <summary>
        /// 材料名称
        /// </summary>
        string materialName_f;
        [System.Xml.Serialization.XmlAttributeAttribute("材料名称")]
        public string MaterialName
        {
            get { return materialName_f; }
            set { materialName_f = value; }
        }
        /// <summary>
        /// 规格型号
        /// </summary>
        string specification_f;
        [System.Xml.Serialization.XmlAttributeAttribute("规格型号")]
        public string Specification
        {
            get { return specification_f; }
            set { specification_f = value; }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        string measureUnit_f;
        [System.Xml.Serialization.XmlAttributeAttribute("计量单位")]
        public string MeasureUnit
        {
            get { return measureUnit_f; }
            set { measureUnit_f = value; }
        }
        /// <summary>
        /// 单价
        /// </summary>
        double unitPrice_f;
        /// <summary>
        /// UnitPrice and Quantity sit beside the separate provisional and confirmed values. Nothing
        /// here links them or picks one over another.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("单价")]
        public double UnitPrice
        {
            get { return unitPrice_f; }
            set { unitPrice_f = value; }
        }
        /// <summary>
        /// 工程量
        /// </summary>
        double quantity_f;
        [System.Xml.Serialization.XmlAttributeAttribute("工程量")]
        public double Quantity
        {
            get { return quantity_f; }
            set { quantity_f = value; }
        }
        /// <summary>
        /// 暂估数量
        /// </summary>
        double provisionalQuantity_f;
        [System.Xml.Serialization.XmlAttributeAttribute("暂估数量")]
        public double ProvisionalQuantity
        {
            get { return provisionalQuantity_f; }
            set { provisionalQuantity_f = value; }
        }
        /// <summary>
        /// 确认数量
        /// </summary>
        double confirmedQuantity_f;
        [System.Xml.Serialization.XmlAttributeAttribute("确认数量")]
        public double ConfirmedQuantity
        {
            get { return confirmedQuantity_f; }
            set { confirmedQuantity_f = value; }
        }
        /// <summary>
        /// 暂估单价
        /// </summary>
        double provisionalUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("暂估单价")]
        public double ProvisionalUnitPrice
        {
            get { return provisionalUnitPrice_f; }
            set { provisionalUnitPrice_f = value; }
        }
        /// <summary>
        /// 确认单价
        /// </summary>
        double confirmedUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("确认单价")]
        public double ConfirmedUnitPrice
        {
            get { return confirmedUnitPrice_f; }
            set { confirmedUnitPrice_f = value; }
        }
        /// <summary>
        /// 暂估合价
        /// </summary>
        double provisionalTotal_f;
        /// <summary>
        /// Nothing here multiplies a quantity by a unit price. With ProvisionalQuantity 20 and
        /// ProvisionalUnitPrice 35.5, this stays 0 until a caller stores 710.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("暂估合价")]
        public double ProvisionalTotal
        {
            get { return provisionalTotal_f; }
            set { provisionalTotal_f = value; }
        }
        /// <summary>
        /// 确认合价
        /// </summary>
        double confirmedTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("确认合价")]
        public double ConfirmedTotal
        {
            get { return confirmedTotal_f; }
            set { confirmedTotal_f = value; }
        }
        /// <summary>
        /// 单价差额
        /// </summary>
        double unitPriceDifference_f;
        /// <summary>
        /// UnitPriceDifference and TotalDifference are stored values, not computed from the
        /// confirmed and provisional fields. A caller updating ConfirmedUnitPrice must refresh
        /// both.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("单价差额")]
        public double UnitPriceDifference
        {
            get { return unitPriceDifference_f; }
            set { unitPriceDifference_f = value; }
        }
        /// <summary>
        /// 合价差额
        /// </summary>
        double totalDifference_f;
        [System.Xml.Serialization.XmlAttributeAttribute("合价差额")]
        public double TotalDifference
        {
            get { return totalDifference_f; }
            set { totalDifference_f = value; }
        }
        /// <summary>
        /// 是否招标控制材料
        /// </summary>
        long isBiddingControlMaterial_f;
        /// <summary>
        /// Typed as long, not bool, so the XML attribute must hold an integer such as 0 or 1. A
        /// value like "true" makes deserialization throw, and an absent attribute reads back as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("是否招标控制材料")]
        public long IsBiddingControlMaterial
        {
            get { return isBiddingControlMaterial_f; }
            set { isBiddingControlMaterial_f = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        string remarks_f;
        /// <summary>
        /// Null produces no attribute, while an empty string produces an empty one, so the two read
        /// back differently.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("备注")]
        public string Remarks
        {
            get { return remarks_f; }
            set { remarks_f = value; }
        }
    }
}
