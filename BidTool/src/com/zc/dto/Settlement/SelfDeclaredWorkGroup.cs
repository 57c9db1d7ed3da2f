/*
 * Wraps ContractorServiceFeeItem rows, which XmlSerializer writes as repeated ZcbfwfMx elements
 * directly inside this group's element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class SelfDeclaredWorkGroup
    {
        private List<ContractorServiceFeeItem> zcbfwfItems;
        [XmlElement("ZcbfwfMx")]
        public List<ContractorServiceFeeItem> ZcbfwfItems
        {
            get { return this.zcbfwfItems; }
            set { this.zcbfwfItems = value; }
        }
    }
}
