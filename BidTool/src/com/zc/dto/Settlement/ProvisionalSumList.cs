/*
 * Maps a list of LumpSumMeasureItem entries to repeated ZjCsMx XML elements, with no wrapper
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace com.zc.dto.Settlement
{
	/// <summary>
	/// Without XmlRoot, XmlSerializer names the root element ProvisionalSumList.
	/// </summary>
	public class ProvisionalSumList
	{
    /**
     * 明细
     */

    [XmlElement("ZjCsMx")] public List<LumpSumMeasureItem> ProvisionalSumItems { get; set; }
	}
}
