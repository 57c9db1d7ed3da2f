/*
 * Collects the repeated DjCsMx elements of a DjCs element into UnitPriceItems, with no wrapper
 * element between the parent and the items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("DjCs")]
    public class UnitPriceMeasures
    {
        private  List<UnitPriceCalcDetail> listDjCsMx;

        [XmlElement("DjCsMx")]
        public List<UnitPriceCalcDetail> UnitPriceItems
        {
            get { return this.listDjCsMx; }
            set { this.listDjCsMx = value; }
        }
    }
}
