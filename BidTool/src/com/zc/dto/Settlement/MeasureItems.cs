/*
 * Holds two lists, each written as repeated elements directly inside the parent: ZjCs entries
 * first, then DjCs entries. Each list keeps the order of its entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class MeasureItems
    {
        private List<ProvisionalSumList> listZjCs_;
        private List<UnitPriceMeasures> listDjCs_;

        [System.Xml.Serialization.XmlElement("ZjCs")]
        public List<ProvisionalSumList> listZjCs
        {
            set { this.listZjCs_ = value; }
            get { return this.listZjCs_; }
        }
        
        [System.Xml.Serialization.XmlElement("DjCs")]
        public List<UnitPriceMeasures> listDjCs
        {
            set { this.listDjCs_ = value; }
            get { return this.listDjCs_; }
        }
    }
}
