/*
 * Holds one XML element named "row" whose eight string attributes, c1 to c8, XmlSerializer fills
 * by position name. The class gives the columns no types or meaning. Any attribute absent from the
 * input leaves its property null, and null properties are left out when the object is written
 * back.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Budget
{
    [XmlRoot("row")]
    public class Row
    {

        /// <summary>
        /// Each backing field is read and written only by the attribute property with the matching
        /// name.
        /// </summary>
        private string _c1;
        private string _c2;
        private string _c3;
        private string _c4;
        private string _c5;
        private string _c6;
        private string _c7;
        private string _c8;

        [XmlAttribute("c1")]
        public string c1
        {
            get { return _c1; }
            set { _c1 = value; }
        }
        [XmlAttribute("c2")]
        public string c2
        {
            get { return _c2; }
            set { _c2 = value; }
        }
        [XmlAttribute("c3")]
        public string c3
        {
            get { return _c3; }
            set { _c3 = value; }
        }
        [XmlAttribute("c4")]
        public string c4
        {
            get { return _c4; }
            set { _c4 = value; }
        }
        [XmlAttribute("c5")]
        public string c5
        {
            get { return _c5; }
            set { _c5 = value; }
        }
        [XmlAttribute("c6")]
        public string c6
        {
            get { return _c6; }
            set { _c6 = value; }
        }
        [XmlAttribute("c7")]
        public string c7
        {
            get { return _c7; }
            set { _c7 = value; }
        }
        [XmlAttribute("c8")]
        public string c8
        {
            get { return _c8; }
            set { _c8 = value; }
        }
    }
}
