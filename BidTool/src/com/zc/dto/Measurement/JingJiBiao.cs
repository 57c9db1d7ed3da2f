using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>经济标</summary>
    [XmlRoot("JingJiBiao")]
    public class JingJiBiao
    {
        /// <summary>项目名称</summary>
        [XmlAttribute("Xmmc")]
        public string Xmmc { get; set; }

        /// <summary>投标信息</summary>
        [XmlElement("TouBiaoXx")]
        public List<TouBiaoXx> listTouBiaoXx { get; set; }

        /// <summary>单项工程信息</summary>
        [XmlElement("Dxgcxx")]
        public List<UnitProjectInfo2> listDxgcxx { get; set; }
    }
}
