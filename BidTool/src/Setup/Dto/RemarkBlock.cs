/*
 * Holds a single text note that XmlSerializer reads from and writes to the nr child of a tbh
 * element; a null Note leaves that child out.
 */
namespace Setup.Dto {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlRootAttribute("tbh")]
    public class RemarkBlock {
        
        private string noteField;
        
        [System.Xml.Serialization.XmlElementAttribute("nr")]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
}
