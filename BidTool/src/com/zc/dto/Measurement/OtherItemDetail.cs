/*
 * Holds one row of an other-items listing, which XmlSerializer reads and writes entirely as
 * attributes on a single element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class OtherItemDetail
    {
        private string serialNo;
        private string name;
        /// <summary>
        /// Amount is a double, so it is always written, with 0 as "0" in invariant formatting. It
        /// reads back as 0 when the attribute is absent, while the string attributes are left out
        /// when null.
        /// </summary>
        private double amount;
        private string itemCategory;
        private string remark;
        [XmlAttribute("Xh")]
        public string SerialNo
        {
            get { return this.serialNo; }
            set { this.serialNo = value; }
        }
        [XmlAttribute("Mc")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        [XmlAttribute("Je")]
        public double Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }
        [XmlAttribute("Xmlb")]
        public string ItemCategory
        {
            get { return this.itemCategory; }
            set { this.itemCategory = value; }
        }
        [XmlAttribute("Bz")]
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }
    }
}
