using System.Collections.Generic;
using System.Xml.Serialization;





namespace App.Dto.Measures
{
	/// <summary>
	/// 措施项目表
	/// </summary>
	[XmlRoot("措施项目表")]
	public class MeasureItemTable
	{
	
		/// <summary>
		///  措施项目表 列表
		/// </summary>
		private List<MeasureTitle> titles;
	
	
	
		/// <summary>
		/// 措施项目表 列表
		/// </summary>
		[XmlElement("措施项目标题")]
		public List<MeasureTitle> listCsxmbt
		{
			// Titles are written as repeated child elements directly under the root, with no
			// wrapper element.
			get{ return this.titles;}
			set{ this.titles = value;}		
		}
	
	
	
	
	
	}
}
