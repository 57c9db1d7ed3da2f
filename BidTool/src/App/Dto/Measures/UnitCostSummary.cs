using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{	/// <summary>
	/// 单位工程造价汇总表
	/// </summary>
	[XmlRoot("单位工程造价汇总表")]
	public class UnitCostSummary
	{
		/// <summary>
		/// 单位工程费用项
		/// </summary>
		[XmlElement("单位工程费用项")]
		public List<UnitProjectFeeItem> CostFeeItems{get;set;}
	}
}
