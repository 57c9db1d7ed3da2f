/*
 * Maps one provisional-sum row to a flat XML element carrying five attributes.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 暂列金额明细表
    /// </summary>
    [XmlRoot(ElementName = "暂列金额明细表")]
    public class ProvisionalSumSchedule
    {
        [XmlAttribute("序号")]
        public string SerialNo { get; set; }
        [XmlAttribute("项目名称")]
        public string ItemName { get; set; }
        [XmlAttribute("计量单位")]
        public string MeasureUnit { get; set; }
        /// <summary>
        /// Parsed as a double, so an empty or non-numeric value makes deserialization throw.
        /// </summary>
        [XmlAttribute("暂定金额")]
        public double EstimatedAmount { get; set; }
        [XmlAttribute("备注")]
        public string Remark { get; set; }


    }
}
