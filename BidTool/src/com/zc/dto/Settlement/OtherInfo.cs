using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    /// <summary>其他信息（导入时不读取）</summary>
    [XmlType("QtXinXi")]
    public class OtherInfo
    {
    }
}
