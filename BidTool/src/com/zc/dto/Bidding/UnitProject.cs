/*
 * Describes one unit project, held in a list by SingleProject. Its name and cost totals are
 * attributes. Sub-items, measures, other items, the labour-material summary and the fee summary
 * each map to at most one child element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>单位工程基本信息表</summary>
    [XmlRoot("单位工程基本信息表")]
    public class UnitProject
    {
        [XmlAttribute("单位工程名称")]
        public string dwgcmc { get; set; }
        [XmlAttribute("金额")]
        public double je { get; set; }
        [XmlAttribute("分部分项合计")]
        public double fbfxhj { get; set; }
        [XmlAttribute("措施项目合计")]
        public double csxmhj { get; set; }
        /// <summary>
        /// Unlike SingleProject, this table has a total-price measure subtotal. Its
        /// safety-civilized fee attribute name also lacks the 合计 suffix that the SingleProject
        /// attribute has.
        /// </summary>
        [XmlAttribute("总价措施项目合计")]
        public double zjcsxmhj { get; set; }
        [XmlAttribute("其他项目合计")]
        public double qtxmhj { get; set; }
        [XmlAttribute("规费合计")]
        public double gfhj { get; set; }
        [XmlAttribute("税金合计")]
        public double sjhj { get; set; }
        [XmlAttribute("安全文明施工费")]
        public double aqwmsgf { get; set; }
        [XmlAttribute("暂列金额合计")]
        public double zljehj { get; set; }
        [XmlAttribute("材料暂估价合计")]
        public double clzgjhj { get; set; }
        [XmlAttribute("专业工程暂估价合计")]
        public double zygczgjhj { get; set; }

        /// <summary>
        /// Every child section is optional. A missing element leaves its property null, so code
        /// that reads these sections must check for null before going into them.
        /// </summary>
        [XmlElement("分部分项")]
        public SubItemAnalysis fbfxb { get; set; }
        [XmlElement("措施项目")]
        public MeasureItemsRoot csxmb { get; set; }
        [XmlElement("其他项目")]
        public OtherItems qtxmb { get; set; }
        [XmlElement("人材机汇总")]
        public LaborMaterialSummary rcjhzb { get; set; }
        [XmlElement("费用汇总")]
        public FeeSummary fyhzb { get; set; }
    }
}
