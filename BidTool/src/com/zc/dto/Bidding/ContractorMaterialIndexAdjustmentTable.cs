using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>承包人主要材料指数信息差额调整法表（导入时不读取）</summary>
    [XmlRoot("承包人主要材料指数信息差额调整法表")]
    public class ContractorMaterialIndexAdjustmentTable
    {
    }
}
