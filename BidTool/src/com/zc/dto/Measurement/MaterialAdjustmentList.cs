using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	/// <summary>
	/// 材料暂估
	/// </summary>
	[XmlRoot("Clzg")]
	public class MaterialAdjustmentList
	{
	
		/// <summary>
		///  材料暂估列表
		/// </summary>
		private List<MaterialEstimateItem> items;
	
		/// <summary>
		/// 列表
		/// </summary>
		[XmlElement("ClzgMx")]
		public List<MaterialEstimateItem> listClzgMx
		{
			// ClzgMx children sit directly under Clzg without a wrapper. A null list writes none.
			get{ return this.items;}
			set{ this.items = value;}		
		}
	}
}
