using System.Collections.Generic;
using System.Xml.Serialization;
namespace com.zc.dto.Settlement
{	/// <summary>
	/// 分部人工材料
	/// </summary>
	public class SectionLabourMaterial
	{
		/// <summary>
		/// 分部人工材料明细
		/// </summary>
		[XmlElement("FbrgyclMx")]
		public List<ResourceDetail> listFbrgyclMx{get;set;}
	}
}
