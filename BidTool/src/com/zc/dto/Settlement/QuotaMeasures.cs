/*
 * Collects the repeated CsxdezjMx elements of a Csxdezj element into QuotaItems, with no wrapper
 * element between the parent and the items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("Csxdezj")]
    public class QuotaMeasures
    {

        private  List<MeasureItemDetail> listCsxdezjMx;

        [XmlElement("CsxdezjMx")]
        public List<MeasureItemDetail> QuotaItems
        {
            get { return this.listCsxdezjMx; }
            set { this.listCsxdezjMx = value; }
        }
    }
}
