/*
 * Binds an expense file element: its unit project code attribute and its repeated item elements,
 * which XmlSerializer collects in document order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	/// <summary>
	/// 费用文件
	/// </summary>
	[XmlRoot("Fywj")]
	public class ExpenseFile
	{
		//单位工程编号
		private string unitProjectCode;

		[XmlAttribute("Dwgcbh")]
		public string UnitProjectCode{
			get{ return unitProjectCode;}
			set{ unitProjectCode = value;}
		}
	
	
	
	
		/// <summary>
		///  费用文件明细
		/// </summary>
		private List<ExpenseFileItem> items;
	
	
		/// <summary>
		/// 列表
		/// </summary>
		[XmlElement("FywjMx")]
		public List<ExpenseFileItem> listFywjMx
		{
			// XmlElement maps the items as sibling elements directly under the root, with no
			// wrapping element.
			get{ return this.items;}
			set{ this.items = value;}		
		}
	
	}
}
