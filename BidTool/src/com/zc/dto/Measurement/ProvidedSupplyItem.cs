using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>发包人供应材料明细（导入时不读取）</summary>
    [XmlType("FbrgyclMx")]
    public class ProvidedSupplyItem
    {
    }
}
