/*
 * One Csxdercjhl element under MeasureCostDetail, whose repeated CsxdercjhlMx children each map to
 * a ResourceQuantityDetail entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement {
    public class ResourceBreakdown {
        private List<ResourceQuantityDetail> _ResourceBreakdownItems;

        [XmlElement("CsxdercjhlMx")]
        public List<ResourceQuantityDetail> ResourceBreakdownItems {
            get { return _ResourceBreakdownItems; }
            set { _ResourceBreakdownItems = value; }
        }
    }
}
