using System.Collections.Generic;
using System.Xml.Serialization;


namespace com.zc.dto.shanghai
{
	/**
	 * 综合单价组成
	 */
	[XmlRootAttribute("综合单价组成")]
	public class UnitPriceComposition
	{
    /**
     * 综合单价组成明细
     */

    [XmlElement("综合单价组成明细")] public List<UnitPriceCompositionDetail> Details { get; set; }
    /**
     * 人工平均单价
     */

    [XmlAttribute("人工平均单价")] public double AverageLaborPrice { get; set; }
    /**
     * 未计价材料费合计
     */

    [XmlAttribute("未计价材料费合计")] public double UnpricedMaterialTotal { get; set; }
	}
}
