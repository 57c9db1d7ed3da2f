/*
 * Binds an OUTLINEITEMS root element whose Title children, in document order, fill ListTitle; the
 * class name Outlineitems differs from the element name, so the attribute decides what appears in
 * XML.
 */
namespace com.zc.dto.midebex {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    [System.Xml.Serialization.XmlRootAttribute("OUTLINEITEMS")]
    public class Outlineitems {
        
        private List<Title> titleField;
        
        [System.Xml.Serialization.XmlElementAttribute("Title")]
        public List<Title> ListTitle {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}
