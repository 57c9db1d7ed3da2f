using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>规费税金</summary>
    public class Gfsj
    {
        /// <summary>规费税金明细</summary>
        [XmlElement("GfsjMx")]
        public List<RegulatoryTaxDetail> listGfsjMx { get; set; }
    }
}
