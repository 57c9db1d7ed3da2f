/*
 * Wraps ResourceConsumption entries so that XmlSerializer writes each one as a repeated
 * CsxdercjhlMx element; a null list writes none.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class MeasureResourceList
    {
        private List<ResourceConsumption> listcsxdercjhlmx;

        [XmlElement("CsxdercjhlMx")]
        public List<ResourceConsumption> Items
        {
            get { return listcsxdercjhlmx; }
            set { listcsxdercjhlmx = value; }
        }

    }
}
