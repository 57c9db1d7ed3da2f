/*
 * Holds one ZygczgMx record for XmlSerializer, with every value written as an attribute on that
 * element.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("ZygczgMx")]
    public class MainWorkItem
    {
        private string index;

        [XmlAttribute("Xh")]
        public string Index
        {
            get { return index; }
            set { index = value; }
        }

        private string name;

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string content;

        [XmlAttribute("Gcnr")]
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// Amount is the only numeric attribute; an absent Je reads back as 0, while text that is
        /// not a number makes deserialization throw.
        /// </summary>
        private double amount;

        [XmlAttribute("Je")]
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// A null Remark is omitted from the output.
        /// </summary>
        private string remark;

        [XmlAttribute("Bz")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
