/*
 * Maps an XML table whose repeated child elements each become one ProvisionalSumItem in the public
 * list.
 */
namespace App.Dto.Measures {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    [System.Xml.Serialization.XmlRootAttribute("暂列金额明细表")]
    public class ProvisionalSumDetailTable {
        
        [System.Xml.Serialization.XmlElementAttribute("暂列金额明细")]
        public List<ProvisionalSumItem> ProvisionalSumItems;
    }
}
