/*
 * Wraps a list of SpecialtyProvisionalSum2 entries, each serialized as a repeated 专业工程暂估价表 element
 * directly under the root with no wrapper.
 */
using System.Collections.Generic;

namespace com.zc.dto.Bidding
{
    [System.Xml.Serialization.XmlRoot("专业工程暂估")]
    public class SpecialtyProvisionalSum
    {
	private List<SpecialtyProvisionalSum2> zygczgjb;
		[System.Xml.Serialization.XmlElement("专业工程暂估价表")]
		public List<SpecialtyProvisionalSum2> SpecialtyItemList
		{
			set
			{
				this.zygczgjb = value;
			}
			get
			{
				return this.zygczgjb;
			}
		}
	}
}
