/*
 * Holds a list of ZjcsMx entries that XmlSerializer writes as repeated ZjcsMx child elements with
 * no wrapper; the list starts null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class CalculationParameterList
    {
        private List<ZjcsMx> items;

        [XmlElementAttribute("ZjcsMx")]
        public List<ZjcsMx> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }
    }
}
