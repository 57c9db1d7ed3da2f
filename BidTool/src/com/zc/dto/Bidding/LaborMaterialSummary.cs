using System.Collections.Generic;
using System.Xml.Serialization;





namespace com.zc.dto.Bidding
{
	/// <summary>
	/// 人材机汇总
	/// </summary>
	[XmlRoot("人材机汇总")]
	public class LaborMaterialSummary
	{
	
		/// <summary>
		///  工料机汇总表 列表
		/// </summary>
		private List<ResourceSummaryTable> summaries;
	
	
	
		/// <summary>
		/// 工料机汇总表 列表
		/// </summary>
		[XmlElement("工料机汇总表")]
		public List<ResourceSummaryTable> ResourceSummaries
		{
			// Entries keep document order. A null list serializes with no 工料机汇总表 elements.
			get{ return this.summaries;}
			set{ this.summaries = value;}		
		}
	
	
	}
	
}
