using System.Xml.Serialization;


namespace App.Dto.Measures
{
	/**
	 * 专业工程暂估价明细
	 */
	[XmlRootAttribute("专业工程暂估价明细")]
	public class ProfessionalProvisionalSumDetail
	{
    /**
     * 序号
     */

    [XmlAttribute("序号")] public string SequenceNumber { get; set; }
    /**
     * 项目名称
     */

    [XmlAttribute("项目名称")] public string ItemName { get; set; }
    /**
     * 计量单位
     */

    [XmlAttribute("计量单位")] public string Unit { get; set; }
    /**
     * 暂估价
     */

    [XmlAttribute("暂估价")] public double ProvisionalAmount { get; set; }
    /**
     * 备注
     */

    [XmlAttribute("备注")] public string Remarks { get; set; }
	}
}
