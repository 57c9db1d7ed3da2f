/*
 * Holds the tax section of a unit project as a flat list: every tax detail child element becomes
 * one TaxItemDetail in listSjxm, in document order.
 */
namespace com.zc.dto.shanghai {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    [System.Xml.Serialization.XmlRootAttribute("单位工程-税金项目")]
    public class UnitProjectTaxItems {
        
        private List<TaxItemDetail> taxItemDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute("税金项目明细")]
        public List<TaxItemDetail> listSjxm {
            get {
                return this.taxItemDetailField;
            }
            set {
                this.taxItemDetailField = value;
            }
        }
    }
}
