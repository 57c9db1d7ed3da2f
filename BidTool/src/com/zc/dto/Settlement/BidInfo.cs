/*
 * Maps a bid information block entirely to XML attributes. Six fields use short explicit attribute
 * names, while Bztime and Fhtime take their property names as attribute names. Every value is a
 * string, so the two time fields keep whatever text was supplied and are never parsed as dates.
 */
using System.Xml.Serialization;
namespace com.zc.dto.Settlement  {
    /// <summary>招标信息</summary>
    public class BidInfo {
        private string tenderer;
        private string consultant;
        private string tendererAgent;
        private string consultantAgent;
        private string preparer;
        private string bztime;
        private string reviewer;
        private string fhtime;
        
        [XmlAttribute("Zbr")]
        public string Tenderer {
            get { return this.tenderer; }
            set { this.tenderer = value; }
        }

        [XmlAttribute("Zxr")]
        public string Consultant {
            get { return this.consultant; }
            set { this.consultant = value; }
        }

        [XmlAttribute("Zbrdb")]
        public string TendererAgent {
            get { return this.tendererAgent; }
            set { this.tendererAgent = value; }
        }

        [XmlAttribute("Zxrdb")]
        public string ConsultantAgent {
            get { return this.consultantAgent; }
            set { this.consultantAgent = value; }
        }

        [XmlAttribute("Bzr")]
        public string Preparer {
            get { return this.preparer; }
            set { this.preparer = value; }
        }

        /// <summary>
        /// Without a name argument this attribute is called Bztime, and likewise Fhtime below. The
        /// value is stored as a string, so its format is whatever the writer used.
        /// </summary>
        [XmlAttribute]
        public string Bztime {
            get { return this.bztime; }
            set { this.bztime = value; }
        }

        [XmlAttribute("Fhr")]
        public string Reviewer {
            get { return this.reviewer; }
            set { this.reviewer = value; }
        }

        [XmlAttribute]
        public string Fhtime {
            get { return this.fhtime; }
            set { this.fhtime = value; }
        }
    }
}
