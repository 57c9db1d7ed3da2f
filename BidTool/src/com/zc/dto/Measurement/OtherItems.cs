/*
 * Gathers repeated QtxmMx elements into one list. Because XmlElement is on the list, the items sit
 * directly inside Qtxm with no extra wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    [XmlType("Qtxm")]
    public class OtherItems
    {
        private List<OtherItemDetail> listQtxmMx;

        [XmlElement("QtxmMx")]
        public List<OtherItemDetail> OtherItemDetails
        {
            get { return this.listQtxmMx; }
            set { this.listQtxmMx = value; }
        }
    }
}
