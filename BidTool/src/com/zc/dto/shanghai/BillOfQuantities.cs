using System.Collections.Generic;
using System.Xml.Serialization;


namespace com.zc.dto.shanghai
{
	/**
	 * 工程量清单
	 */
	[XmlRootAttribute("工程量清单")]
	public class BillOfQuantities
	{
    /**
     * 单项工程
     */

    [XmlElement("单项工程")] public List<SingleProject> SingleProjects { get; set; }
    /**
     * 工程项目-措施项目
     */

    [XmlElement("工程项目-措施项目")] public ProjectMeasures MeasuresItems { get; set; }
    /**
     * 工程项目-其他项目
     */

    [XmlElement("工程项目-其他项目")] public ProjectOtherItems OtherItems { get; set; }
    /**
     * 工程项目-规费项目
     */

    [XmlElement("工程项目-规费项目")] public ProjectFeeItems FeeItems { get; set; }
    /**
     * 工程项目-税金项目
     */

    [XmlElement("工程项目-税金项目")] public ProjectTaxItems TaxItems { get; set; }
    /**
     * 工程项目-增值税项目
     */

    [XmlElement("工程项目-增值税项目")] public ProjectVatItems VatItems { get; set; }
    /**
     * 分部分项合计
     */

    [XmlAttribute("分部分项合计")] public double ItemizedTotal { get; set; }
    /**
     * 措施项目合计
     */

    [XmlAttribute("措施项目合计")] public double MeasuresTotal { get; set; }
    /**
     * 措施项目中安全防护文明施工措施合计
     */

    [XmlAttribute("措施项目中安全防护文明施工措施合计")] public double SafetyProtectionMeasuresTotal { get; set; }
    /**
     * 措施项目中安全文明施工措施合计
     */

    [XmlAttribute("措施项目中安全文明施工措施合计")] public double SafetyMeasuresTotal { get; set; }
    /**
     * 其他项目合计
     */

    [XmlAttribute("其他项目合计")] public double OtherItemsTotal { get; set; }
    /**
     * 规费项目合计
     */

    [XmlAttribute("规费项目合计")] public double FeeItemsTotal { get; set; }
    /**
     * 税金项目合计
     */

    [XmlAttribute("税金项目合计")] public double TaxItemsTotal { get; set; }
    /**
     * 增值税项目合计
     */

    [XmlAttribute("增值税项目合计")] public double VatTotal { get; set; }
    /**
     * 总合计
     */

    [XmlAttribute("总合计")] public double GrandTotal { get; set; }
	}
}
