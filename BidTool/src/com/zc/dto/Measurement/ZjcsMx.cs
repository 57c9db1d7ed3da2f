using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>增减措施明细</summary>
    public class ZjcsMx
    {
        /// <summary>编码</summary>
        [XmlAttribute("Bm")]
        public string Bm { get; set; }

        /// <summary>名称</summary>
        [XmlAttribute("Mc")]
        public string Mc { get; set; }

        /// <summary>基数</summary>
        [XmlAttribute("Js")]
        public double Js { get; set; }

        /// <summary>费率（百分数）</summary>
        [XmlAttribute("Fl")]
        public double Fl { get; set; }

        /// <summary>金额</summary>
        [XmlAttribute("Je")]
        public double Je { get; set; }

        /// <summary>项目类别</summary>
        [XmlAttribute("Xmlb")]
        public string Xmlb { get; set; }

        /// <summary>安全文明费明细</summary>
        [XmlElement("AqwmfMx")]
        public List<SafetyFeeRecord> listAqwmfMx { get; set; }
    }
}
