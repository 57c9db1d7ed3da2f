/*
 * Maps the sub-item section onto a list of division item info tables, one for each child element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>分部分项</summary>
    [XmlRoot("分部分项")]
    public class SubItemAnalysis
    {
        [XmlElement("分部分项信息表")]
        public List<DivisionItemInfo> fbfxxxb { get; set; }
    }
}
