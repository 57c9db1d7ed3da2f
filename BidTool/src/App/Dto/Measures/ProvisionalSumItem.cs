using System;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    /// <summary>
    /// The root name applies only when this type is the document root. As a child, the containing
    /// member sets the element name. ProvisionalAmount reads 0 when absent.
    /// </summary>
    [XmlRoot("暂列金额明细")]
    public class ProvisionalSumItem
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public String ItemNo { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlAttribute("项目名称")]
        public String ItemName { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        [XmlAttribute("计量单位")]
        public String Unit { get; set; }
        /// <summary>
        /// 暂定金额
        /// </summary>
        [XmlAttribute("暂定金额")]
        public double ProvisionalAmount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("备注")]
        public string Remark { get; set; }
    }
}
