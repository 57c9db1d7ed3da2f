/*
 * Defines XML row types for label-value pairs, per-quota price breakdowns with nested resource
 * quantity lists, and daywork sheets with nested items. XmlSerializer maps short attribute names
 * onto the properties, and each nested list is filled from repeated child elements placed directly
 * inside its row.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Setup.Dto;
using com.zc.dto.Settlement;

namespace com.zc.dto.Settlement
{
    /// <summary>
    /// XmlRoot names apply only when a type is serialized as the document root; when nested, the
    /// parent's XmlElement name wins.
    /// </summary>
    [XmlRoot(ElementName = "QtXinXiMx")]
    public class OtherInfoItem
    {
        /// <summary>
        /// Label and value both stay raw strings, with no typing or validation.
        /// </summary>
        [XmlAttribute("Mc")]
        public string Label { get; set; }
        [XmlAttribute("Zhi")]
        public string Value { get; set; }

    }

    [XmlRoot(ElementName = "QdxdezjMx")]
    public class PriceListItem
    {
        /// <summary>
        /// 定额编号
        /// </summary>
        [XmlAttribute]
        public string Debm { get; set; }
        /// <summary>
        /// 定额名称
        /// </summary>
        [XmlAttribute("Mc")]
        public string Name { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [XmlAttribute("Dw")]
        public string Unit { get; set; }
        /// <summary>
        /// 定额数量
        /// </summary>
        [XmlAttribute("Sl")]
        public double Quantity { get; set; }
        /// <summary>
        /// Read on its own, with no link to Quantity enforced here.
        /// </summary>
        [XmlAttribute("DwQdSl")]
        public double UnitListQuantity { get; set; }
        [XmlAttribute("Dj")]
        public double UnitPrice { get; set; }
        [XmlAttribute("Rgf")]
        public double LaborFee { get; set; }
        [XmlAttribute("Zcf")]
        public double MaterialFee { get; set; }
        [XmlAttribute("Sbf")]
        public double EquipmentFee { get; set; }
        [XmlAttribute("Fcf")]
        public double OverheadFee { get; set; }
        [XmlAttribute("Clf")]
        public double MaterialCost { get; set; }
        [XmlAttribute("Jxf")]
        public double MachineFee { get; set; }
        [XmlAttribute("Glf")]
        public double ManagementFee { get; set; }
        [XmlAttribute("Lr")]
        public double Profit { get; set; }
        /// <summary>
        /// Taken as written, not summed from the fee attributes above.
        /// </summary>
        [XmlAttribute("Hj")]
        public double TotalPrice { get; set; }

        /// <summary>
        /// Each Qdxdercjhl child becomes one BillDetailList entry, which that type parses.
        /// </summary>
        [XmlElement(ElementName = "Qdxdercjhl")]
        public List<BillDetailList> ResourceQuantities { get; set; }

    }
    [XmlRoot(ElementName = "JrgBt")]
    public class DayworkSheet
    {
        [XmlAttribute("Xh")]
        public string SerialNo { get; set; }
        [XmlAttribute("Mc")]
        public string Name { get; set; }
        [XmlAttribute("Je")]
        public double Amount { get; set; }
        /// <summary>
        /// An int, so a non-integer Lb attribute makes deserialization fail.
        /// </summary>
        [XmlAttribute("Lb")]
        public int Category { get; set; }
        /// <summary>
        /// Repeated JrgMx children fill this list, one ComprehensiveItem each.
        /// </summary>
        [XmlElement(ElementName = "JrgMx")]
        public List<ComprehensiveItem> listJrgMx { get; set; }


    }
}
