using System;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    /// <summary>
    /// Maps one 规费税金项 element whose fields are all attributes, so renaming an attribute breaks
    /// existing files. Rate and Amount are doubles: absent reads as 0, non-numeric text fails
    /// deserialization.
    /// </summary>
    [XmlRoot("规费税金项")]
    public class FeeTaxItem
    {
        /// <summary>
        /// 取费基数
        /// </summary>
        [XmlAttribute("取费基数")]
        public String FeeBase { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public String ItemNo { get; set; }
        /// <summary>
        /// 行费用代号
        /// </summary>
        [XmlAttribute("行费用代号")]
        public String FeeCode { get; set; }
        /// <summary>
        /// 费率
        /// </summary>
        [XmlAttribute("费率")]
        public double Rate { get; set; }
        /// <summary>
        /// 费用名称
        /// </summary>
        [XmlAttribute("费用名称")]
        public string FeeName { get; set; }
        /// <summary>
        /// 费用类别
        /// </summary>
        [XmlAttribute("费用类别")]
        public string FeeCategory { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [XmlAttribute("金额")]
        public double Amount { get; set; }
    }
}
