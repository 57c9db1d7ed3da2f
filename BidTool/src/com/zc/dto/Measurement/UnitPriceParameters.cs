/*
 * Maps a Djcs element; each DjcsBt child under it becomes one UnitMeasuresSheet in listDjcsBt.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement {
    public class UnitPriceParameters
    {
        private List<UnitMeasuresSheet> _listDjcsBt;
        [XmlElement("DjcsBt")]
        public List<UnitMeasuresSheet> listDjcsBt {
            get { return _listDjcsBt; }
            set { _listDjcsBt = value; }
        }

    }
}
