using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>
    /// Sections nest through QdBt, which holds another BillSection, so a bill can go several levels
    /// deep. The Settlement BillSection has the same attributes but no nesting.
    /// </summary>
    public class BillSection
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("Xh")]
        public string SequenceNo { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("Mc")]
        public string ItemName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [XmlAttribute("Je")]
        public Double Amount { get; set; }

        /// <summary>
        /// 暂估价
        /// </summary>
        [XmlAttribute("Zgj")]
        public Double ProvisionalPrice { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        [XmlAttribute("Bz")]
        public string Remarks { get; set; }

        /// <summary>
        /// 子目录
        /// </summary>
        [XmlElement("QdBt")]
        public BillSection ParentSection { get; set; }

        /// <summary>
        /// 标题清单LIST
        /// </summary>
        [XmlElement("QdMx")]
        public List<QuantityDetail> BillItems { get; set; }
    }
}
