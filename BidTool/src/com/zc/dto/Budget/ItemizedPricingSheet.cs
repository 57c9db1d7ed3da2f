using System.Xml.Serialization;


namespace com.zc.dto.Budget
{
	/**
	 * 分部分项工程项目清单计价表
	 */
	[XmlRootAttribute("分部分项工程项目清单计价表")]
	public class ItemizedPricingSheet
	{
    /**
     * 表名称
     */

    [XmlAttribute("表名称")] public string SheetName { get; set; }
    /**
     * 数据
     */

    [XmlElement("data")] public Data SheetData { get; set; }
	}
}
