/*
 * Maps one XML record under a root element named ml to six string properties, each read and
 * written as a child element by XmlSerializer rather than as an attribute.
 */
using System.Xml.Serialization;

namespace Setup.Dto
{
    [XmlRoot("ml")]
    public class Catalog
    {
        /// <summary>
        /// Each property is a plain wrapper over its backing field; a null value is left out when
        /// serialized, and a missing child element leaves the field null after deserialization.
        /// </summary>
        private string name;

        [XmlElement("mc")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string code;

        [XmlElement("bh")]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string parentCode;

        [XmlElement("fbh")]
        public string ParentCode
        {
            get { return parentCode; }
            set { parentCode = value; }
        }

        private string kind;

        [XmlElement("lx")]
        public string Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        private string defaultChoice;

        [XmlElement("mrxz")]
        public string DefaultChoice
        {
            get { return defaultChoice; }
            set { defaultChoice = value; }
        }

        private string file;

        [XmlElement("wj")]
        public string File
        {
            get { return file; }
            set { file = value; }  
        }
    }
}
