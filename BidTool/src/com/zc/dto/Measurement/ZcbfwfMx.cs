using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>总承包服务费明细</summary>
    public class ZcbfwfMx
    {
        /// <summary>名称</summary>
        [XmlAttribute("Mc")]
        public string Mc { get; set; }

        /// <summary>项目价值</summary>
        [XmlAttribute("Xmjz")]
        public double Xmjz { get; set; }

        /// <summary>服务内容</summary>
        [XmlAttribute("Fwnr")]
        public string Fwnr { get; set; }

        /// <summary>费率</summary>
        [XmlAttribute("Fl")]
        public double Fl { get; set; }

        /// <summary>金额</summary>
        [XmlAttribute("Je")]
        public double Je { get; set; }
    }
}
