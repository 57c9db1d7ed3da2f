using System.Collections.Generic;
using System.Xml.Serialization;


namespace App.Dto.Measures
{
	/**
	 * 建设项目
	 */
	[XmlRootAttribute("建设项目")]
	public class ConstructionProject
	{
    /**
     * 项目名称
     */

    [XmlAttribute("项目名称")] public string ProjectName { get; set; }
    /**
     * 报建号
     */

    [XmlAttribute("报建号")] public string ReportingNumber { get; set; }
    /**
     * 标准名称
     */

    [XmlAttribute("标准名称")] public string StandardName { get; set; }
    /**
     * 标准版本号
     */

    [XmlAttribute("标准版本号")] public string StandardVersion { get; set; }
    /**
     * 招标信息表
     */

    [XmlElement("招标信息表")] public TenderInfoSheet TenderInfo { get; set; }
    /**
     * 投标信息表
     */

    [XmlElement("投标信息表")] public BidInfoTable BidInfo { get; set; }
    /**
     * 单项工程
     */

    [XmlElement("单项工程")] public List<SingleProject> SingleProjects { get; set; }
	}
}
