using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>总承包服务费计价表（导入时不读取）</summary>
    [XmlRoot("总承包服务费计价表")]
    public class ContractorServiceFeeTable
    {
    }
}
