/*
 * Describes one settlement bill line for XML serialization. Its scalar values, such as code, name,
 * unit, quantity and the per-fee breakdown, are attributes. Its two repeated child element kinds
 * become lists. Each BillResourceList holds ItemResourceQuantity entries, so resource quantities
 * sit two levels below the bill line.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class BillDetail
    {
        [XmlAttribute("Xh")]
        public string SequenceNo { get; set; }

        [XmlAttribute("Qdbm")]
        public string BillCode { get; set; }

        [XmlAttribute("Mc")]
        public string ItemName { get; set; }

        [XmlAttribute("Xmtz")]
        public string ProjectFeature { get; set; }

        [XmlAttribute("Jsgz")]
        public string CalculationRule { get; set; }

        [XmlAttribute("Dw")]
        public string Unit { get; set; }

        /// <summary>
        /// A Double attribute that is missing from the XML stays 0 after deserialization, so a
        /// missing amount and a zero amount look the same.
        /// </summary>
        [XmlAttribute("Sl")]
        public Double Quantity { get; set; }

        [XmlAttribute("Zhdj")]
        public Double CompositeUnitPrice { get; set; }

        [XmlAttribute("Rgf")]
        public Double LaborFee { get; set; }

        [XmlAttribute("Zcf")]
        public Double MainMaterialFee { get; set; }

        [XmlAttribute("Sbf")]
        public Double EquipmentFee { get; set; }

        [XmlAttribute("Fcf")]
        public Double SubcontractFee { get; set; }

        [XmlAttribute("Clf")]
        public Double MaterialFee { get; set; }

        [XmlAttribute("Jxf")]
        public Double MachineFee { get; set; }

        [XmlAttribute("Glf")]
        public Double ManagementFee { get; set; }
        
        [XmlAttribute("Lr")]
        public Double Profit { get; set; }

        [XmlAttribute("Zhhj")]
        public Double CompositeTotal { get; set; }

        [XmlAttribute("Zgj")]
        public Double ProvisionalPrice { get; set; }

        [XmlAttribute("Zgr")]
        public Double ProvisionalLaborFee { get; set; }

        [XmlAttribute("Bz")]
        public string Remarks { get; set; }

        /// <summary>
        /// Each Qdxdezj element directly under the bill element is added here in document order,
        /// with no wrapping container element.
        /// </summary>
        [XmlElement("Qdxdezj")]
        public List<QuotaDetailSet> SubCostItems { get; set; }

        [XmlElement("Qdxrcjhl")]
        public List<BillResourceList> ResourceLists { get; set; }
    }
}
