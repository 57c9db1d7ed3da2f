/*
 * Carries one row for XML, storing every value as an attribute of the element under the short
 * names Xh, Mc, Dw, Zdje and Bz. The properties only pass values through to their fields and
 * perform no checks.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class ProvisionalSumItem
    {
        private string serialNo;

        private string name;

        private string unit;

        private double amount;

        private string remark;

        [XmlAttributeAttribute("Xh")]
        public string SerialNo
        {
            get
            {
                return serialNo;
            }
            set
            {
                serialNo = value;
            }
        }

        [XmlAttributeAttribute("Mc")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlAttributeAttribute("Dw")]
        public string Unit
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
            }
        }

        /// <summary>
        /// The string attributes are left out when null, but this double is always written, so an
        /// unset amount appears as "0".
        /// </summary>
        [XmlAttributeAttribute("Zdje")]
        public double Amount
        {
            get
            {
                return amount;
            }
            set
            {
                amount = value;
            }
        }

        [XmlAttributeAttribute("Bz")]
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
    }
}
