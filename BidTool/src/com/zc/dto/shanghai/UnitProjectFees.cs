/*
 * Collects the unit project's fee item detail elements, unwrapped, into a single list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("单位工程-规费项目")]
    public class UnitProjectFees
    {
        [XmlElement("规费项目明细")]
        public List<FeeItemDetail> listGfxm { get; set; }
    }
}
