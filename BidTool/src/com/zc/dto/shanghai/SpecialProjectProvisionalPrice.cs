/*
 * Collects the detail rows of a specialty-project provisional-price table: each repeated child
 * element becomes one SpecialtyProvisionalItem, kept in document order, with no wrapper element
 * around the list.
 */
namespace com.zc.dto.shanghai {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    [System.Xml.Serialization.XmlRootAttribute("专业工程暂估价")]
    public class SpecialProjectProvisionalPrice {
        
        private List<SpecialtyProvisionalItem> specialProjectItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("专业工程暂估价明细项")]
        public List<SpecialtyProvisionalItem> SpecialProjectItems {
            get {
                return this.specialProjectItemsField;
            }
            set {
                this.specialProjectItemsField = value;
            }
        }
    }
}
