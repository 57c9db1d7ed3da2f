using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{	/// <summary>
	/// 人材机汇总材料
	/// </summary>
	public class ResourceSummary
	{
		/// <summary>
		/// 人材机汇总材料明细
		/// </summary>
		[XmlElement("RcjhzMx")]
		public List<ResourceSummaryItem> ResourceDetails{get;set;}
	}
}
