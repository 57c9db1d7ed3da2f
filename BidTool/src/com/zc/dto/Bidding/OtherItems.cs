/*
 * Groups a unit project's other-items section: the repeated summary rows, plus one sheet each for
 * provisional sums, specialty estimates, daywork and contractor services.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>其他项目</summary>
    [XmlRoot("其他项目")]
    public class OtherItems
    {
        /// <summary>
        /// Summary rows are read directly as repeated child elements. If one of the single-sheet
        /// elements is absent, its property stays null.
        /// </summary>
        [XmlElement("其他项目清单与计价汇总表")]
        public List<OtherItemSummary> qtxmqdyjjhzb { get; set; }
        [XmlElement("暂列金额")]
        public ProvisionalSumSheet zljeb { get; set; }
        [XmlElement("专业工程暂估")]
        public SpecialtyProvisionalSum zygczgb { get; set; }
        [XmlElement("计日工")]
        public DayworkSchedule jrgb { get; set; }
        [XmlElement("总承包服务")]
        public ContractorServiceTable zcbfwb { get; set; }
    }
}
