/*
 * Wraps a list of entries that XmlSerializer writes as repeated ZljeMx elements directly under the
 * parent, with no wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class ItemAmountSummary
    {
        private List<ProvisionalSumItem> listZljeMx_;

        [XmlElement("ZljeMx")]
        public List<ProvisionalSumItem> listZljeMx
        {
            set { this.listZljeMx_ = value; }
            get { return this.listZljeMx_; }
        }
    }
}
