/*
 * Wraps BillResourceItem entries so that XmlSerializer writes each one as a repeated QdxrcjhlMx
 * element; a null list writes none.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class BillResourceList
    {
        private List<BillResourceItem> listqdxrcjhlmx;

        [XmlElement("QdxrcjhlMx")]
        public List<BillResourceItem> Items
        {
            get { return listqdxrcjhlmx; }
            set { listqdxrcjhlmx = value; }
        }
    }
}
