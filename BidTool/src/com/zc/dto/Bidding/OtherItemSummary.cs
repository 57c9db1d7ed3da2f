/*
 * Holds one row of the other-items summary table. Its name, amount and numeric fee tag are each
 * read from an XML attribute.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>其他项目清单与计价汇总表</summary>
    [XmlRoot("其他项目清单与计价汇总表")]
    public class OtherItemSummary
    {
        [XmlAttribute("项目名称")]
        public string xmmc { get; set; }
        /// <summary>
        /// If the amount attribute is missing, the property stays at 0.
        /// </summary>
        [XmlAttribute("金额")]
        public double je { get; set; }
        /// <summary>费用标识：1 暂列金额，2 暂估价，3 材料暂估价，4 专业工程暂估价，5 计日工，6 总承包服务费</summary>
        [XmlAttribute("费用标识")]
        public long fybs { get; set; }
    }
}
