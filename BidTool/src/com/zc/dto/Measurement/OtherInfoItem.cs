/*
 * Holds one name and value pair, written as the XML attributes Mc and Zhi.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    [XmlType("QtXinXiMx")]
    public class OtherInfoItem
    {
        private string name;

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string value;

        [XmlAttribute("Zhi")]
        public string Value
        {
            get { return this.value; }
            // this.value is needed because the setter's parameter is also named value.
            set { this.value = value; }
        }
    }
}
