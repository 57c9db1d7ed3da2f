/*
 * Groups four sections for XML under the root element 工程项目-其他项目: provisional sums, estimate info,
 * daywork and the general contracting service fee. Each section is serialized as one child element
 * named by its XmlElement attribute, and a null section is left out of the output.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRootAttribute("工程项目-其他项目")]
    public class ProjectOtherItems
    {
        private ProvisionalSumList provisionalSum;

        private EstimateInfo provisionalPrice;

        private DayworkList daywork;

        private GeneralContractingServiceFee contractorFee;

        /// <summary>
        /// When this object is nested, this element name overrides the XmlRoot on
        /// ProvisionalSumList. Both use the same name, so keep them matching if either one changes.
        /// </summary>
        [XmlElementAttribute("暂列金额")]
        public ProvisionalSumList ProvisionalSum
        {
            get
            {
                return provisionalSum;
            }
            set
            {
                provisionalSum = value;
            }
        }

        [XmlElementAttribute("暂估价信息")]
        public EstimateInfo ProvisionalPrice
        {
            get
            {
                return provisionalPrice;
            }
            set
            {
                provisionalPrice = value;
            }
        }

        [XmlElementAttribute("计日工")]
        public DayworkList Daywork
        {
            get
            {
                return daywork;
            }
            set
            {
                daywork = value;
            }
        }

        [XmlElementAttribute("总承包服务费")]
        public GeneralContractingServiceFee ContractorFee
        {
            get
            {
                return contractorFee;
            }
            set
            {
                contractorFee = value;
            }
        }
    }
}
