/*
 * Maps one resource XML element for XmlSerializer. Its attributes carry the main-material flag,
 * price, unit, quantity, code, name, specification, category and three link ids. Its repeated
 * child content elements fill ResourceContents.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("人材机")]
    public class ResourceItem
    {
        /// <summary>
        /// Each repeated child element becomes one MaterialContent entry, with no wrapper element
        /// around the list.
        /// </summary>
        [XmlElement("人材机含量")]
        public List<MaterialContent> ResourceContents { get; set; }

        [XmlAttribute("主要材料标志")]
        public bool MainMaterialFlag { get; set; }

        [XmlAttribute("单价")]
        public double UnitPrice { get; set; }

        [XmlAttribute("单位")]
        public string Unit { get; set; }

        [XmlAttribute("数量")]
        public double Quantity { get; set; }

        /// <summary>
        /// The three link-id attributes are plain strings, and nothing here checks what they refer
        /// to.
        /// </summary>
        [XmlAttribute("暂估价材料关联号")]
        public string ProvisionalLinkId { get; set; }

        [XmlAttribute("材料号")]
        public string MaterialCode { get; set; }

        [XmlAttribute("材料名")]
        public string MaterialName { get; set; }

        [XmlAttribute("甲供材料关联号")]
        public string SupplierLinkId { get; set; }

        [XmlAttribute("规格型号")]
        public string Specification { get; set; }

        [XmlAttribute("评审材料关联号")]
        public string ReviewLinkId { get; set; }

        [XmlAttribute("费用类别")]
        public string FeeCategory { get; set; }
    }
}
