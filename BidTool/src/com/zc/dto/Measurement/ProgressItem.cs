using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>主要工程进度款支付分解明细（导入时不读取）</summary>
    [XmlType("ZjxmjdkzffjMx")]
    public class ProgressItem
    {
    }
}
