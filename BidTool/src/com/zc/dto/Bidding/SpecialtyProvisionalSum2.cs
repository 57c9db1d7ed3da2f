using System.Xml.Serialization;
namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 专业工程暂估价表
    /// </summary>
    [XmlRoot("专业工程暂估价表")]
    public class SpecialtyProvisionalSum2
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public string SerialNo { get; set; }
        /// <summary>
        /// 专业工程名称
        /// </summary>
        [XmlAttribute("专业工程名称")]
        public string SpecialtyName { get; set; }
        /// <summary>
        /// 工程内容
        /// </summary>
        [XmlAttribute("工程内容")]
        public string WorkContent { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [XmlAttribute("金额")]
        public double Amount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("备注")]
        public string Remarks { get; set; }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. Amount reads as 0 when its
        /// attribute is missing. A blank or non-numeric value makes deserialization fail rather
        /// than defaulting.
        /// </summary>
        public SpecialtyProvisionalSum2()
        {

        }
    }
}
