/*
 * Links one resource identifier to the two numbers held in Quantity and UnitPrice, and writes all
 * three as XML attributes named RcjId, Rcjhl and Rcjhj.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class ResourceConsumption
    {
        private string resourceId;

        private double quantity;

        private double unitPrice;

        [XmlAttributeAttribute("RcjId")]
        public string ResourceId
        {
            get
            {
                return resourceId;
            }
            set
            {
                resourceId = value;
            }
        }

        /// <summary>
        /// This class stores no combined value of Quantity and UnitPrice. Both doubles are always
        /// written, as 0 when unset.
        /// </summary>
        [XmlAttributeAttribute("Rcjhl")]
        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }

        [XmlAttributeAttribute("Rcjhj")]
        public double UnitPrice
        {
            get
            {
                return unitPrice;
            }
            set
            {
                unitPrice = value;
            }
        }
    }
}
