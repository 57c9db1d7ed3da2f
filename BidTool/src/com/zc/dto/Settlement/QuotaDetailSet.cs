/*
 * Groups PriceListItem objects that XmlSerializer writes as repeated QdxdezjMx elements directly
 * under the parent; the list is null until set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class QuotaDetailSet
    {
        private List<PriceListItem> details;

        [XmlElementAttribute("QdxdezjMx")]
        public List<PriceListItem> Details
        {
            get
            {
                return details;
            }
            set
            {
                details = value;
            }
        }
    }
}
