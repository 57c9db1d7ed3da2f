using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>计日工标题</summary>
    public class JrgBt
    {
        /// <summary>名称</summary>
        [XmlAttribute("Mc")]
        public string Mc { get; set; }

        /// <summary>金额</summary>
        [XmlAttribute("Je")]
        public double Je { get; set; }

        /// <summary>计日工明细</summary>
        [XmlElement("JrgMx")]
        public List<CompositePriceItem> listJrgMx { get; set; }
    }
}
