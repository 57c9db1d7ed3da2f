using System.Collections.Generic;
using System.Xml.Serialization;





namespace com.zc.dto.Bidding
{
	/// <summary>
	/// 总承包服务表
	/// </summary>
	[XmlRoot("总承包服务")]
	public class ContractorServiceTable
	{
	
		/// <summary>
		///  总承包服务标题 列表
		/// </summary>
		private List<GeneralContractServiceHeader> titles;
	
	
	
		/// <summary>
		/// 总承包服务标题 列表
		/// </summary>
		[XmlElement("总承包服务标题")]
		public List<GeneralContractServiceHeader> ServiceTitles
		{
			// Each 总承包服务标题 child maps to one list entry. A null list writes none.
			get{ return this.titles;}
			set{ this.titles = value;}		
		}
	
	
	
	}
}
