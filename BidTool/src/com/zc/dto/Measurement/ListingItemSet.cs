/*
 * Wraps a list of QdxdezjMx rows, which XmlSerializer writes as repeated QdxdezjMx elements
 * directly inside whatever element holds this set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class ListingItemSet
    {
        private List<QdxdezjMx> listingItemDetails;
        [XmlElement("QdxdezjMx")]
        public List<QdxdezjMx> ListingItemDetails
        {
            get { return this.listingItemDetails; }
            set { this.listingItemDetails = value; }
        }
    }
}
