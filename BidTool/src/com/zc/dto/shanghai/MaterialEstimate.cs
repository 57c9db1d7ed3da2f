/*
 * Holds a list of material-estimate details as repeated elements directly under this element, with
 * no wrapper element, keeping their order.
 */
using com.zc.dto.Measurement;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("材料暂估价")]
    public class MaterialEstimate
    {
        private List<MaterialEstimateDetail> estimateDetails_;

        [XmlElement("材料暂估价明细")]
        public List<MaterialEstimateDetail> EstimateDetails
        {
            set { this.estimateDetails_ = value; }
            get { return this.estimateDetails_; }
        }
    }
}
