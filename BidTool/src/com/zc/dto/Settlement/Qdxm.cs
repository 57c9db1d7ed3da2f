using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    /// <summary>清单项目</summary>
    public class Qdxm
    {
        /// <summary>清单标题</summary>
        [XmlElement("QdBt")]
        public List<BillSection> listQdbt { get; set; }

        /// <summary>不在标题下的清单明细</summary>
        [XmlElement("QdMx")]
        public List<BillDetail> listQdmx { get; set; }
    }
}
