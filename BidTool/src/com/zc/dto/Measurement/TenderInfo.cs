/*
 * Carries eight plain string attributes of a ZhaoBiaoXx element. None is parsed, so time values
 * stay as raw text, and a null property is left out of the output.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    [XmlType("ZhaoBiaoXx")]
    public class TenderInfo
    {
        private string zbr;


        private string zxr;


        private string zbrdb;


        private string zxrdb;


        private string bzr;


        /// <summary>
        /// Stored as text, so the time format in the file is kept verbatim and never validated.
        /// </summary>
        private string bztime;


        private string fhr;


        private string fhtime;


        [XmlAttribute("Zbr")]
        public string TenderAgent
        {
            get { return this.zbr; }
            set { this.zbr = value; }
        }


        [XmlAttribute("Zxr")]
        public string Consultant
        {
            get { return this.zxr; }
            set { this.zxr = value; }
        }


        [XmlAttribute("Zbrdb")]
        public string TendererContact
        {
            get { return this.zbrdb; }
            set { this.zbrdb = value; }
        }


        [XmlAttribute("Zxrdb")]
        public string ConsultantContact
        {
            get { return this.zxrdb; }
            set { this.zxrdb = value; }
        }


        [XmlAttribute("Bzr")]
        public string Preparer
        {
            get { return this.bzr; }
            set { this.bzr = value; }
        }


        /// <summary>
        /// With no name given to XmlAttribute, the property name Bztime becomes the attribute name,
        /// so renaming this property changes the XML. The same holds for Fhtime.
        /// </summary>
        [XmlAttribute]
        public string Bztime
        {
            get { return this.bztime; }
            set { this.bztime = value; }
        }


        [XmlAttribute("Fhr")]
        public string Reviewer
        {
            get { return this.fhr; }
            set { this.fhr = value; }
        }


        [XmlAttribute]
        public string Fhtime
        {
            get { return this.fhtime; }
            set { this.fhtime = value; }
        }
    }
}
