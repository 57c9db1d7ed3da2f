/*
 * This type maps the claims and site-visa summary, which holds only repeated detail elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("索赔与现场签证计价汇总表")]
    public class SiteClaimSummary
    {
        [XmlElement("索赔与现场签证明细表")]
        public List<ClaimVisaDetail> ClaimItems
        {
            get; set;
        }

    }
}
