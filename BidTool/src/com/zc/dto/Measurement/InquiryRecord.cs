/*
 * Wraps a list of ResourceQuantityItem records under the XML type name Csxrcjhl; because the list
 * uses XmlElement, each item appears as a repeated CsxrcjhlMx element with no extra wrapper.
 */
using System.Xml.Serialization;
using Setup.Dto;
using com.zc.dto.Bidding;

namespace com.zc.dto.Measurement
{
    /// <summary>
    /// 措施项目材料测试含量
    /// </summary>
    [XmlType("Csxrcjhl")]
    public class InquiryRecord
    {
        private System.Collections.Generic.List<ResourceQuantityItem> csxrcjhlmx;

        [XmlElement("CsxrcjhlMx")]
        public System.Collections.Generic.List<ResourceQuantityItem> Items
        {
            get { return csxrcjhlmx; }
            set { csxrcjhlmx = value; }
        }
    }
}
