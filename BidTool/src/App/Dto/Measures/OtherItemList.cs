/*
 * Maps an other-items bill entry to XML, where every value is an attribute on the element and each
 * attribute name is in Chinese.
 */
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("其他项目清单")]
    public class OtherItemList
    {
        /// <summary>
        /// TotalPrice is read as given; nothing here checks it against ProjectQuantity times
        /// CompositeUnitPrice.
        /// </summary>
        [XmlAttribute("合价")]
        public double TotalPrice { get; set; }

        [XmlAttribute("工程数量")]
        public double ProjectQuantity { get; set; }

        [XmlAttribute("序号")]
        public string SequenceNo { get; set; }

        [XmlAttribute("综合单价")]
        public double CompositeUnitPrice { get; set; }

        [XmlAttribute("计量单位")]
        public string MeasureUnit { get; set; }

        [XmlAttribute("费用类型")]
        public string FeeType { get; set; }

        [XmlAttribute("项目名称")]
        public string ItemName { get; set; }
    }
    
}
