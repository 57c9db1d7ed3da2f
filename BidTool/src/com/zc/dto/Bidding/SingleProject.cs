/*
 * Carries one single-project record of the bid XML. Its name and monetary totals are attributes,
 * and its unit projects are repeated child elements. The totals mirror those on UnitProject,
 * except for the total-price measure subtotal, which this table does not have.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>单项工程基本信息表</summary>
    [XmlRoot("单项工程基本信息表")]
    public class SingleProject
    {
        [XmlAttribute("单项工程名称")]
        public string dxgcmc { get; set; }
        /// <summary>
        /// Each total is a double parsed by XmlSerializer. A missing attribute leaves the property
        /// at 0, so a real zero cannot be told apart from an absent value.
        /// </summary>
        [XmlAttribute("金额")]
        public double je { get; set; }
        [XmlAttribute("分部分项合计")]
        public double fbfxhj { get; set; }
        [XmlAttribute("措施项目合计")]
        public double csxmhj { get; set; }
        [XmlAttribute("其他项目合计")]
        public double qtxmhj { get; set; }
        [XmlAttribute("规费合计")]
        public double gfhj { get; set; }
        [XmlAttribute("税金合计")]
        public double sjhj { get; set; }
        [XmlAttribute("安全文明施工费合计")]
        public double aqwmsgfhj { get; set; }
        [XmlAttribute("暂列金额合计")]
        public double zljehj { get; set; }
        [XmlAttribute("材料暂估价合计")]
        public double clzgjhj { get; set; }
        [XmlAttribute("专业工程暂估价合计")]
        public double zygczgjhj { get; set; }

        /// <summary>单位工程基本信息表</summary>
        [XmlElement("单位工程基本信息表")]
        public List<UnitProject> dwgc { get; set; }
    }
}
