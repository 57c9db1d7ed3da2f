using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	/// <summary>
	/// 增减措施
	/// </summary>
	[XmlRoot("Zjcs")]
	public class ExtraMeasureList
	{
	
		/// <summary>
		///  增减措施标题
		/// </summary>
		private List<CalculationParameterList> items;
	
	
		/// <summary>
		/// 列表
		/// </summary>
		[XmlElement("ZjcsBt")]
		public List<CalculationParameterList> listZjcsBt
		{
			// Each ZjcsBt child becomes one CalculationParameterList entry, in document order.
			get{ return this.items;}
			set{ this.items = value;}		
		}
	}
}
