/*
 * Groups a contractor's main material and equipment list for XmlSerializer: two kinds of
 * adjustment tables as child elements, and the list's own name and serial number as attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("承包人提供主要材料和工程设备一览表")]
    public class ContractorMainMaterialList
    {
        /// <summary>
        /// XmlElement on a list, rather than XmlArray, writes each table as a repeated child
        /// element directly under the root with no wrapping element. The two lists differ only in
        /// element name.
        /// </summary>
        private List<ContractorMaterialDiffAdjustSheet> priceAdjustList;
        [XmlElement("承包人主要材料造价信息差额调整法表")]
        public List<ContractorMaterialDiffAdjustSheet> PriceAdjustList
        {
            get { return priceAdjustList; }
            set { priceAdjustList = value; }
        }

        private List<ContractorMaterialIndexAdjustmentTable> indexAdjustList;
        [XmlElement("承包人主要材料指数信息差额调整法表")]
        public List<ContractorMaterialIndexAdjustmentTable> IndexAdjustList
        {
            get { return indexAdjustList; }
            set { indexAdjustList = value; }
        }

        private string name;
        [XmlAttribute("名称")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string serialNo;
        [XmlAttribute("序号")]
        public string SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }
    }
}
