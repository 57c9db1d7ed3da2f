/*
 * Pairs a resource id with two numbers, each an attribute on a QdxdercjhlMx element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("QdxdercjhlMx")]
    public class ResourceFactorItem
    {
        private string resourceId;

        [XmlAttribute("RcjId")]
        public string ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; }
        }

        /// <summary>
        /// Both doubles default to 0 when their attribute is missing, so absence and a real zero
        /// look the same after deserialization.
        /// </summary>
        private double resourceQuantity;

        [XmlAttribute("Rcjhl")]
        public double ResourceQuantity
        {
            get { return resourceQuantity; }
            set { resourceQuantity = value; }
        }

        private double resourcePrice;

        [XmlAttribute("Rcjhj")]
        public double ResourcePrice
        {
            get { return resourcePrice; }
            set { resourcePrice = value; }
        }
    }
}
