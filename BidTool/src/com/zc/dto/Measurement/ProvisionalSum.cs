/*
 * Wraps a flat run of ZljeMx elements, each mapped to one QualityAmountItem in listZljeMx.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement {
    public class ProvisionalSum {
        private List<QualityAmountItem> _listZljeMx;

        [XmlElement("ZljeMx")]
        public List<QualityAmountItem> listZljeMx {
            get { return _listZljeMx; }
            set { _listZljeMx = value; }
        }
    }
}
