/*
 * Collects repeated QdxrcjhlMx elements, unwrapped, into one list of resource quantities.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class BillResourceList
    {
        [XmlElement("QdxrcjhlMx")]
        public List<ItemResourceQuantity> ResourceItems { get; set; }
    }
}
