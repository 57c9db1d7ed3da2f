using System.Xml.Serialization;
namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 总价措施项目
    /// </summary>
    [XmlRoot("总价措施项目计价表")]
    public class LumpSumMeasuresTable
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public string SerialNo { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        [XmlAttribute("项目编码")]
        public string ItemCode { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlAttribute("项目名称")]
        public string ItemName { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [XmlAttribute("单位")]
        public string Unit { get; set; }
        /// <summary>
        /// 计算基数
        /// </summary>
        [XmlAttribute("计算基数")]
        public double CalcBase { get; set; }
        /// <summary>
        /// 费率
        /// </summary>
        [XmlAttribute("费率")]
        public double Rate { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [XmlAttribute("金额")]
        public double Amount { get; set; }
        /// <summary>
        /// 调整费率
        /// </summary>
        [XmlAttribute("调整费率")]
        public double AdjustedRate { get; set; }
        /// <summary>
        /// 调整后金额
        /// </summary>
        [XmlAttribute("调整后金额")]
        public double AdjustedAmount { get; set; }
        /// <summary>
        /// 费用代码
        /// </summary>
        [XmlAttribute("费用代码")]
        public string FeeCode { get; set; }
        /// <summary>
        /// 专业类型
        /// </summary>
        [XmlAttribute("专业类型")]
        public string SpecialtyType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("备注")]
        public string Remarks { get; set; }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. A missing numeric attribute
        /// reads as 0, so a zero rate or amount cannot be told apart from an absent one. An empty
        /// or non-numeric value in a double attribute, such as "" or "1,234.5", makes the whole
        /// read fail. "1234.5" reads fine.
        /// </summary>
        public LumpSumMeasuresTable()
        {

        }
    }
}
