/*
 * These types map a measures-item block of the bid XML. Attributes carry the sequence number,
 * title and three totals. Two child lists hold the unit-price and lump-sum measure tables.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>
    /// XmlRoot names the element only when this type is serialized as the document root.
    /// </summary>
    [XmlRoot("措施项目信息表")]
    public class MeasureInfo
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public string SequenceNo { set; get; }
        /// <summary>
        /// 措施标题名称
        /// </summary>
        [XmlAttribute("措施标题名称")]
        public string MeasureTitle { set; get; }
        /// <summary>
        /// 措施项目合计(元)
        /// </summary>
        [XmlAttribute("措施项目合计")]
        public double MeasureTotal { set; get; }
        /// <summary>
        /// 暂估价合计(元)
        /// </summary>
        [XmlAttribute("暂估价合计")]
        public double ProvisionalTotal { set; get; }
        /// <summary>
        /// 安全文明施工费合计(元)
        /// </summary>
        [XmlAttribute("安全文明施工费合计")]
        public double SafetyFeeTotal { set; get; }

        /// <summary>
        /// 单价措施项目计价表
        /// </summary>
        [XmlElement("单价措施项目计价表")]
        public List<UnitPriceMeasuresSheet> UnitPriceMeasures
        {
            // XmlElement on a list writes each item as a repeated sibling element with no wrapping
            // element.
            get; set;
        }
        /// <summary>
        /// 总价措施项目计价表
        /// </summary>
        [XmlElement("总价措施项目计价表")]
        public List<LumpSumMeasuresTable> LumpSumMeasures
        {
            get; set;
        }
    }
}
