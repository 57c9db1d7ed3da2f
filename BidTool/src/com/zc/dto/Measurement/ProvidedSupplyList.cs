/*
 * Collects the flat run of FbrgyclMx child elements, each deserialized into one ProvidedSupplyItem
 * in listFbrgyclMx.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace com.zc.dto.Measurement
{
    public class ProvidedSupplyList
    {
        [XmlElement("FbrgyclMx")]
        public List<ProvidedSupplyItem> listFbrgyclMx { get; set; }
        public ProvidedSupplyList()
        {

        }
    }
}
