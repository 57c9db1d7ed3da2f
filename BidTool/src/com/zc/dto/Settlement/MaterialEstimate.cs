/*
 * Wraps a Clzg element whose repeated ClzgMx children are collected into the list exposed as
 * listClzgMx.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
	[XmlType("Clzg")]
	public class MaterialEstimate
	{
		private List<MaterialEstimateItem> estimateItems;

		[XmlElement("ClzgMx")]
		public List<MaterialEstimateItem> listClzgMx
		{
			get
			{
				return this.estimateItems;
			}
			set
			{
				this.estimateItems = value;
			}
		}
	}
}
