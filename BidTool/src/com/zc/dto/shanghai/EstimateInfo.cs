/*
 * Groups material estimates and specialty-project provisional prices into two child elements of
 * the estimate-information element. A child left null is omitted on output.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("暂估价信息")]
    public class EstimateInfo
    {
        private MaterialEstimate materialEstimates_;
        private SpecialProjectProvisionalPrice professionalEstimates_;

        [XmlElement("材料暂估价")]
        public MaterialEstimate MaterialEstimates
        {
            set { this.materialEstimates_ = value; }
            get { return this.materialEstimates_; }
        }

        [XmlElement("专业工程暂估价")]
        public SpecialProjectProvisionalPrice ProfessionalEstimates
        {
            set { this.professionalEstimates_ = value; }
            get { return this.professionalEstimates_; }
        }
    }
}
