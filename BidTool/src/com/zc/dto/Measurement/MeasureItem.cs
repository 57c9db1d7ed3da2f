/*
 * Groups two kinds of measure lists under one XML element: Zjcs children become ExtraMeasureList
 * items and Djcs children become UnitPriceParameters items, each repeated without a wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement {
    public class MeasureItem {
        private List<ExtraMeasureList> _listZjCs;
        private List<UnitPriceParameters> _listDjCs;
        [XmlElement("Zjcs")]
        public List<ExtraMeasureList> listZjCs {
            get { return _listZjCs; }
            set { _listZjCs = value; }
        }
        [XmlElement("Djcs")]
        public List<UnitPriceParameters> listDjCs {
            get { return _listDjCs; }
            set { _listDjCs = value; }
        }

    }
}
