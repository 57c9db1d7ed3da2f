using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>
    /// A missing numeric attribute leaves 0 rather than failing, so an absent quantity cannot be
    /// told apart from a real zero.
    /// </summary>
    [XmlRoot(ElementName = "ClzgMx")]
    public class MaterialEstimateItem
    {
        /// <summary>
        /// The serial number is kept as a string, so its text round-trips exactly as written,
        /// including any leading zeros or separators.
        /// </summary>
        [XmlAttribute("Xh")]
        public string SerialNo { get; set; }
        /// <summary>
        /// ==单项定额人材机含量ID主键
        /// </summary>
        [XmlAttribute("RcjId")]
        public string ResourceId { get; set; }
        /// <summary>
        /// 材料统一编码编码
        /// </summary>
        [XmlAttribute("Clbh")]
        public string MaterialNo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("Mc")]
        public string Name { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        [XmlAttribute("Ggxh")]
        public string Specification { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [XmlAttribute("Dw")]
        public string Unit { get; set; }
        /// <summary>
        /// 暂估价工程量
        /// </summary>
        [XmlAttribute("Sl")]
        public double Quantity { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        [XmlAttribute("Dj")]
        public double UnitPrice { get; set; }
        /// <summary>
        /// 合价
        /// </summary>
        [XmlAttribute("Hj")]
        public double TotalPrice { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("Bz")]
        public string Remark { get; set; }
    }
}
