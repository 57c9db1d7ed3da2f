/*
 * Holds one attribute with a sequence identifier as plain text; it is never parsed as a Guid here,
 * so any string round-trips unchanged.
 */
namespace com.zc.dto.shanghai {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlRootAttribute("序号数据")]
    public class SequenceData {
        
        private string sequenceGuidField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("序号GUID")]
        public string SequenceGuid {
            get {
                return this.sequenceGuidField;
            }
            set {
                this.sequenceGuidField = value;
            }
        }
    }
}
