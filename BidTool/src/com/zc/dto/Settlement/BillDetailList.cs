using System.Collections.Generic;
using System.Xml.Serialization;





namespace com.zc.dto.Settlement
{
	//清单细单二次计算含量
	[XmlRoot("Qdxdercjhl")]
	public class BillDetailList
	{
	
	
		/// <summary>
		///  清单细单二次计算含量 列表
		/// </summary>
		private List<ResourceFactorItem> items;
	
	
	
		/// <summary>
		/// 清单细单二次计算含量 列表
		/// </summary>
		[XmlElement("QdxdercjhlMx")]
		public List<ResourceFactorItem> listQdxdercjhlMx
		{
			// Entries map one-to-one to QdxdercjhlMx children in document order.
			get{ return this.items;}
			set{ this.items = value;}		
		}
	
	
	}

}
