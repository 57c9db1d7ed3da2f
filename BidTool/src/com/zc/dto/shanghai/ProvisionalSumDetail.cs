using System.Xml.Serialization;


namespace com.zc.dto.shanghai
{
	/**
	 * 暂列金额明细
	 */
	[XmlRootAttribute("暂列金额明细")]
	public class ProvisionalSumDetail
	{
    /**
     * 序号
     */

    [XmlElement("序号数据")] public SequenceData SequenceData { get; set; }
    /**
     * 名称
     */

    [XmlElement("暂列金额明细项项目名称")] public string ItemName { get; set; }
    /**
     * 计量单位
     */

    [XmlElement("暂列金额明细项计量单位")] public string Unit { get; set; }
    /**
     * 金额
     */

    [XmlElement("暂列金额明细项金额")] public double Amount { get; set; }
    /**
     * 备注
     */

    [XmlElement("暂列金额明细项备注")] public string Remarks { get; set; }
	}
}
