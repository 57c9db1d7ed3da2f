using System.Xml.Serialization;





namespace com.zc.dto.Bidding
{
	/// <summary>
	/// 单位工程附加信息表
	/// </summary>
	[XmlRoot("单位工程附加信息表")]
	public class UnitProjectAttachment
	{
	
	
		//名称
		private string unitName;
	
		/// <summary>
		/// 名称
		/// </summary>
		[XmlAttribute("名称")]
		public string UnitName{
			// Stored as an attribute. A null value omits the attribute and reads back as null.
			get{ return unitName;}
			set{ unitName = value;}
		}
	
	
		//内容
		private string content;
	
		/// <summary>
		/// 内容
		/// </summary>
		[XmlAttribute("内容")]
		public string Content{
			get{ return content;}
			set{ content = value;}
		}
	
	
	
	
	
	}
}
