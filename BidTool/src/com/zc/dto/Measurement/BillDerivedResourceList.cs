/*
 * Wraps a list of ResourceQuantityItem2 entries for XmlSerializer, each written as a repeated
 * QdxdercjhlMx element with no extra wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class BillDerivedResourceList
    {
        private List<ResourceQuantityItem2> listqdxdercjhlmx;

        [XmlElement("QdxdercjhlMx")]
        public List<ResourceQuantityItem2> Items
        {
            get { return listqdxdercjhlmx; }
            set { listqdxdercjhlmx = value; }
        }
    }
}
