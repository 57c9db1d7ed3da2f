using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    /// <summary>其他项目</summary>
    public class Qtxm
    {
        /// <summary>其他项目明细</summary>
        [XmlElement("QtxmMx")]
        public List<OtherItemDetail> listQtxmMx { get; set; }
    }
}
