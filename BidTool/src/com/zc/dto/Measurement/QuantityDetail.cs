/*
 * Maps one item element for XmlSerializer. Short attributes such as Qdbm, Sl and Zhdj fill string
 * and double properties, and repeated Qdxdezj and Qdxrcjhl children fill LineItems and
 * ResourceItems. With no XmlRoot, the root name defaults to QuantityDetail.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace com.zc.dto.Measurement
{
    public class QuantityDetail
    {
        [XmlAttribute("Xh")]
        public string SerialNo { get; set; }
        [XmlAttribute("Qdbm")]
        public string ItemCode { get; set; }
        [XmlAttribute("Mc")]
        public string Name { get; set; }
        [XmlAttribute("Xmtz")]
        public string ProjectFeatures { get; set; }
        [XmlAttribute("Jsgz")]
        public string CalculationRule { get; set; }

        [XmlAttribute("Dw")]
        public string Unit { get; set; }

        /// <summary>
        /// This and every later double attribute are parsed by XML number rules, so an empty value
        /// or a comma decimal such as 1,5 fails deserialization instead of becoming zero.
        /// </summary>
        [XmlAttribute("Sl")]
        public double Quantity { get; set; }
        [XmlAttribute("Zhdj")]
        public double CompositeUnitPrice { get; set; }
        [XmlAttribute("Rgf")]
        public double LaborFee { get; set; }

        [XmlAttribute("Zcf")]
        public double MainMaterialFee { get; set; }
        [XmlAttribute("Sbf")]
        public double EquipmentFee { get; set; }
        [XmlAttribute("Fcf")]
        public double RiskFee { get; set; }

        [XmlAttribute("Clf")]
        public double MaterialFee { get; set; }
        [XmlAttribute("Jxf")]
        public double MachineryFee { get; set; }
        [XmlAttribute("Glf")]
        public double ManagementFee { get; set; }
        [XmlAttribute("Lr")]
        public double Profit { get; set; }

        [XmlAttribute("Zhhj")]
        public double SubtotalAmount { get; set; }

        [XmlAttribute("Zgj")]
        public double ProvisionalPrice { get; set; }

        [XmlAttribute("Zgr")]
        public double ProvisionalLabor { get; set; }

        [XmlAttribute("Bz")]
        public string Remarks { get; set; }


        /// <summary>
        /// Each Qdxdezj child element, in document order, becomes one ListingItemSet; these sit
        /// directly under this element with no wrapper.
        /// </summary>
        [XmlElement("Qdxdezj")]
        public List<ListingItemSet> LineItems { get; set; }

        /// <summary>
        /// Qdxrcjhl children map flat into BillResourceList entries.
        /// </summary>
        [XmlElement("Qdxrcjhl")]
        public   List<BillResourceList> ResourceItems { get; set; }
        /// <summary>
        /// XmlSerializer needs this parameterless constructor.
        /// </summary>
        public QuantityDetail()
        {

        }
    }
}
