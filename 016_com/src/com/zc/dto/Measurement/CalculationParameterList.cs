using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class CalculationParameterList
    {
        private List<CalculationItem> items;

        [XmlElementAttribute("ZjcsMx")]
        public List<CalculationItem> Items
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
