/*
 * Describes one unit-price measure item: its code, name, features, unit and quantity, its
 * composite and per-component unit prices and totals, and a list of sub-item pricing entries
 * nested under it. XmlSerializer writes the list as repeated child elements and every other
 * property as an attribute named by its Chinese string on the same element. Each property only
 * stores what it is given. No total is computed from quantity and unit price, and this class
 * neither creates nor fills the list, so callers build the whole record before serializing.
 */
using System.Collections.Generic;

/**
 * 单价措施项目计价表
 */

namespace com.zc.dto.Bidding
{    
    /// <summary>
    /// The implicit public parameterless constructor, which XmlSerializer needs to create instances
    /// when reading, leaves the list null and every number 0. This root name applies only when the
    /// item is serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("单价措施项目计价表")]
    public class UnitPriceMeasuresSheet
    {
        /// <summary>
        /// 单价措施项目子目组价表
        /// </summary>
        List<MeasureSubitemPricingSheet> unitPriceMeasureItems_f;
        /// <summary>
        /// XmlElement on a list makes each entry its own child element with this name, placed
        /// directly under the item with no wrapper element. A null or empty list writes no child
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElement("单价措施项目子目组价表")]
        public List<MeasureSubitemPricingSheet> UnitPriceMeasureItems
        {
            get { return unitPriceMeasureItems_f; }
            set { unitPriceMeasureItems_f = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        string sequenceNo_f;
        /// <summary>
        /// Text rather than a number, so the sequence keeps the exact form it was given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("序号")]
        public string SequenceNo
        {
            get { return sequenceNo_f; }
            set { sequenceNo_f = value; }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        string itemCode_f;
        /// <summary>
        /// The XML attribute name comes from the Chinese string. Changing that string breaks
        /// reading of files already written, while renaming the property does not.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("项目编码")]
        public string ItemCode
        {
            get { return itemCode_f; }
            set { itemCode_f = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        string itemName_f;
        [System.Xml.Serialization.XmlAttributeAttribute("项目名称")]
        public string ItemName
        {
            get { return itemName_f; }
            set { itemName_f = value; }
        }
        /// <summary>
        /// 项目特征描述
        /// </summary>
        string itemFeatureDescription_f;
        [System.Xml.Serialization.XmlAttributeAttribute("项目特征描述")]
        public string ItemFeatureDescription
        {
            get { return itemFeatureDescription_f; }
            set { itemFeatureDescription_f = value; }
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
        /// 工程量
        /// </summary>
        double quantity_f;
        /// <summary>
        /// Quantity, CompositeUnitPrice and CompositeTotalPrice are independent. With Quantity 10
        /// and CompositeUnitPrice 25.5, CompositeTotalPrice stays 0 until a caller stores 255.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("工程量")]
        public double Quantity
        {
            get { return quantity_f; }
            set { quantity_f = value; }
        }
        /// <summary>
        /// 综合单价
        /// </summary>
        double compositeUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("综合单价")]
        public double CompositeUnitPrice
        {
            get { return compositeUnitPrice_f; }
            set { compositeUnitPrice_f = value; }
        }
        /// <summary>
        /// 综合合价
        /// </summary>
        double compositeTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("综合合价")]
        public double CompositeTotalPrice
        {
            get { return compositeTotalPrice_f; }
            set { compositeTotalPrice_f = value; }
        }
        /// <summary>
        /// 人工费单价
        /// </summary>
        double laborUnitPrice_f;
        /// <summary>
        /// The unit prices from here to TaxUnitPrice are separate components. Nothing here checks
        /// that they add up to CompositeUnitPrice.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("人工费单价")]
        public double LaborUnitPrice
        {
            get { return laborUnitPrice_f; }
            set { laborUnitPrice_f = value; }
        }
        /// <summary>
        /// 材料费单价
        /// </summary>
        double materialUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("材料费单价")]
        public double MaterialUnitPrice
        {
            get { return materialUnitPrice_f; }
            set { materialUnitPrice_f = value; }
        }
        /// <summary>
        /// 机械费单价
        /// </summary>
        double machineryUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("机械费单价")]
        public double MachineryUnitPrice
        {
            get { return machineryUnitPrice_f; }
            set { machineryUnitPrice_f = value; }
        }
        /// <summary>
        /// 管理费单价
        /// </summary>
        double managementUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("管理费单价")]
        public double ManagementUnitPrice
        {
            get { return managementUnitPrice_f; }
            set { managementUnitPrice_f = value; }
        }
        /// <summary>
        /// 利润单价
        /// </summary>
        double profitUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("利润单价")]
        public double ProfitUnitPrice
        {
            get { return profitUnitPrice_f; }
            set { profitUnitPrice_f = value; }
        }
        /// <summary>
        /// 风险费单价
        /// </summary>
        double riskUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("风险费单价")]
        public double RiskUnitPrice
        {
            get { return riskUnitPrice_f; }
            set { riskUnitPrice_f = value; }
        }
        /// <summary>
        /// 规费单价
        /// </summary>
        double regulatoryFeeUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("规费单价")]
        public double RegulatoryFeeUnitPrice
        {
            get { return regulatoryFeeUnitPrice_f; }
            set { regulatoryFeeUnitPrice_f = value; }
        }
        /// <summary>
        /// 税金单价
        /// </summary>
        double taxUnitPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("税金单价")]
        public double TaxUnitPrice
        {
            get { return taxUnitPrice_f; }
            set { taxUnitPrice_f = value; }
        }
        /// <summary>
        /// 人工费合价
        /// </summary>
        double laborTotalPrice_f;
        /// <summary>
        /// Each total from here to TaxTotalPrice pairs with the unit price of the same component
        /// but is stored, not derived, so a caller must update both together. With Quantity 10 and
        /// LaborUnitPrice 4, this holds 40 only if the caller sets it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("人工费合价")]
        public double LaborTotalPrice
        {
            get { return laborTotalPrice_f; }
            set { laborTotalPrice_f = value; }
        }
        /// <summary>
        /// 材料费合价
        /// </summary>
        double materialTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("材料费合价")]
        public double MaterialTotalPrice
        {
            get { return materialTotalPrice_f; }
            set { materialTotalPrice_f = value; }
        }
        /// <summary>
        /// 机械费合价
        /// </summary>
        double machineryTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("机械费合价")]
        public double MachineryTotalPrice
        {
            get { return machineryTotalPrice_f; }
            set { machineryTotalPrice_f = value; }
        }
        /// <summary>
        /// 管理费合价
        /// </summary>
        double managementTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("管理费合价")]
        public double ManagementTotalPrice
        {
            get { return managementTotalPrice_f; }
            set { managementTotalPrice_f = value; }
        }
        /// <summary>
        /// 利润合价
        /// </summary>
        double profitTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("利润合价")]
        public double ProfitTotalPrice
        {
            get { return profitTotalPrice_f; }
            set { profitTotalPrice_f = value; }
        }
        /// <summary>
        /// 风险费合价
        /// </summary>
        double riskTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("风险费合价")]
        public double RiskTotalPrice
        {
            get { return riskTotalPrice_f; }
            set { riskTotalPrice_f = value; }
        }
        /// <summary>
        /// 规费合价
        /// </summary>
        double regulatoryFeeTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("规费合价")]
        public double RegulatoryFeeTotalPrice
        {
            get { return regulatoryFeeTotalPrice_f; }
            set { regulatoryFeeTotalPrice_f = value; }
        }
        /// <summary>
        /// 税金合价
        /// </summary>
        double taxTotalPrice_f;
        [System.Xml.Serialization.XmlAttributeAttribute("税金合价")]
        public double TaxTotalPrice
        {
            get { return taxTotalPrice_f; }
            set { taxTotalPrice_f = value; }
        }
        /// <summary>
        /// 专业类型
        /// </summary>
        string specialtyType_f;
        /// <summary>
        /// Free text written verbatim, with no set of allowed values enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("专业类型")]
        public string SpecialtyType
        {
            get { return specialtyType_f; }
            set { specialtyType_f = value; }
        }
        /// <summary>
        /// 未计价材料合价
        /// </summary>
        double unpricedMaterialTotal_f;
        /// <summary>
        /// An absent attribute reads back as 0, and an unset value is still written as 0, as with
        /// every double in this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("未计价材料合价")]
        public double UnpricedMaterialTotal
        {
            get { return unpricedMaterialTotal_f; }
            set { unpricedMaterialTotal_f = value; }
        }
        /// <summary>
        /// 人工单价
        /// </summary>
        string laborPrice_f;
        /// <summary>
        /// Unlike the numeric unit prices, this is a string, so it is written exactly as assigned
        /// and read back with no numeric conversion. Code doing arithmetic with it must parse it
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("人工单价")]
        public string LaborPrice
        {
            get { return laborPrice_f; }
            set { laborPrice_f = value; }
        }
        /// <summary>
        /// 暂估合价
        /// </summary>
        double provisionalTotalPrice_f;
        /// <summary>
        /// A stored figure like the other totals. It is not summed from the entries in
        /// UnitPriceMeasureItems.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("暂估合价")]
        public double ProvisionalTotalPrice
        {
            get { return provisionalTotalPrice_f; }
            set { provisionalTotalPrice_f = value; }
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
