/*
 * Binds a Fywj element: its Dwgcbh attribute goes to UnitProjectCode, and each FywjMx child
 * becomes one entry in CostFileItems.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
	[XmlType("Fywj")]
	public class CostFile
	{
		private string unitProjectCode;

		/// <summary>
		/// Starts null; no list is allocated here.
		/// </summary>
		private List<FeeFileDetail> costFileItems;

		[XmlAttribute("Dwgcbh")]
		public string UnitProjectCode
		{
			get
			{
				return this.unitProjectCode;
			}
			set
			{
				this.unitProjectCode = value;
			}
		}

		[XmlElement("FywjMx")]
		public List<FeeFileDetail> CostFileItems
		{
			get
			{
				return this.costFileItems;
			}
			set
			{
				this.costFileItems = value;
			}
		}
	}
}
