/*
 * Maps the fee summary element onto a list of fee item pricing sheets, with one sheet for each
 * repeated child element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>费用汇总</summary>
    [XmlRoot("费用汇总")]
    public class FeeSummary
    {
        [XmlElement("费用项目计价表")]
        public List<FeeItemPricingSheet> fyxmjjb { get; set; }
    }
}
