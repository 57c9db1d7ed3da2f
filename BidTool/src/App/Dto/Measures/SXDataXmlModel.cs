/*
 * Defines XML shapes for supplied materials or equipment and for provisional material estimates,
 * mapping each property to a Chinese-named attribute or element so XmlSerializer can read and
 * write them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    /// <summary>
    /// 甲供材料或设备
    /// </summary>
    [XmlRoot(ElementName = "甲供材料或设备")]
    public class SupplierMaterial
    {
        [XmlAttribute("序号")]
        public string SerialNo { get; set; }
        /// <summary>
        /// Parsed as an integer, so a blank or non-numeric value makes deserialization throw.
        /// </summary>
        [XmlAttribute("材料ID")]
        public long MaterialId { get; set; }
        [XmlAttribute("材料或设备编码")]
        public string MaterialCode { get; set; }
        [XmlAttribute("名称")]
        public string Name { get; set; }
        [XmlAttribute("单位")]
        public string Unit { get; set; }
        [XmlAttribute("规格型号")]
        public string Specification { get; set; }
        [XmlAttribute("数量")]
        public double Quantity { get; set; }
        [XmlAttribute("单价")]
        public double UnitPrice { get; set; }
        /// <summary>
        /// Read as given; nothing here derives it from Quantity and UnitPrice.
        /// </summary>
        [XmlAttribute("合价")]
        public double TotalPrice { get; set; }
        [XmlAttribute("标准编码")]
        public string StandardCode { get; set; }
        /// <summary>
        /// Uses xsd:boolean text, so only true, false, 1 or 0 parse.
        /// </summary>
        [XmlAttribute("与标准材料编码相符")]
        public bool MatchesStandardCode { get; set; }
        [XmlAttribute("备注")]
        public string Remark { get; set; }


    }

    [XmlRoot(ElementName = "材料设备暂估价")]
    public class MaterialEstimate
    {
        /// <summary>
        /// Detail rows sit directly under the root with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "材料设备暂估价明细")]
        public List<MaterialProvisionalDetail> EstimateItems { get; set; }


    }
}
