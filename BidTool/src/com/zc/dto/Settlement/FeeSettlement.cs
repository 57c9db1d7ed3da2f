/*
 * Groups FeeSettlementItem rows so that XmlSerializer writes each one as a repeated GfsjMx element
 * with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class FeeSettlement
    {
        private List<FeeSettlementItem> listgfsjmx;

        [XmlElement("GfsjMx")]
        public List<FeeSettlementItem> Items
        {
            get { return listgfsjmx; }
            set { listgfsjmx = value; }
        }
    }
}
