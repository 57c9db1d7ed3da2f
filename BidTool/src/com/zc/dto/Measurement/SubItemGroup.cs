/*
 * Groups MeasureCostDetail entries, each serialized as a repeated CsxdezjMx element directly under
 * the Csxdezj element with no wrapper.
 */
using System.Collections.Generic;

namespace com.zc.dto.Measurement
{
    [System.Xml.Serialization.XmlRoot("Csxdezj")]
    public class SubItemGroup
    {
	   private List<MeasureCostDetail> listCsxdezjMx;
		[System.Xml.Serialization.XmlElement("CsxdezjMx")]
		public List<MeasureCostDetail> SubItemDetailList
		{
			set
			{
				this.listCsxdezjMx = value;
			}
			get
			{
				return this.listCsxdezjMx;
			}
		}
	}
}
