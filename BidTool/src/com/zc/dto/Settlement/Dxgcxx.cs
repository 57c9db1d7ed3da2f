using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    /// <summary>单项工程信息</summary>
    public class Dxgcxx
    {
        /// <summary>单项工程名称</summary>
        [XmlAttribute("Dxgcmc")]
        public string Dxgcmc { get; set; }

        /// <summary>金额</summary>
        [XmlAttribute("Je")]
        public double Je { get; set; }

        /// <summary>暂估价</summary>
        [XmlAttribute("Zgj")]
        public double Zgj { get; set; }

        /// <summary>安全文明费</summary>
        [XmlAttribute("Aqwmf")]
        public double Aqwmf { get; set; }

        /// <summary>规费</summary>
        [XmlAttribute("Gf")]
        public double Gf { get; set; }

        /// <summary>单位工程信息</summary>
        [XmlElement("Dwgcxx")]
        public List<UnitProjectInfo> listDwgcxx { get; set; }
    }
}
