/*
 * Maps a short-tagged XML record with root wd, holding three strings for the tender document, the
 * bid document and a PDF under the element names zbwd, tbwd and pdf. A null string is omitted when
 * writing.
 */
using System.Xml.Serialization;
namespace Setup.Dto {
    /// <summary> 文档 </summary>
    [XmlRoot("wd")]
    public class WorkDocument {
        private string tenderDoc;
        private string bidDoc;
        private string pdf;
        /// <summary> 招标文档 </summary>
        [XmlElement("zbwd")]
        public string TenderDoc {
            get { return tenderDoc; }
            set { tenderDoc = value; }
        }
        /// <summary> 投标文档 </summary>
        [XmlElement("tbwd")]
        public string BidDoc {
            get { return bidDoc; }
            set { bidDoc = value; }
        }
        /// <summary> PDF </summary>
        [XmlElement("pdf")]
        public string Pdf {
            get { return pdf; }
            set { pdf = value; }
        }
    }
}
