/*
 * Maps the 总承包服务标题 XML element for XmlSerializer. Its 序号, 名称 and 金额 attributes fill the
 * properties, and each repeated 总承包服务费计价表 child, with no wrapper element, becomes one
 * ContractorServiceFees entry. 金额 must parse as an XML double, or deserialization fails.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 总承包服务费计价表的标题
    /// </summary>
    [XmlRoot("总承包服务标题")]
    public class GeneralContractServiceHeader
    {
        /// <summary>
        /// 总承包服务计价表
        /// </summary>
        [XmlElement("总承包服务费计价表")]
        public List<ContractorServiceFeeTable> ContractorServiceFees { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public string SerialNo { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("名称")]
        public string Name { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [XmlAttribute("金额")]
        public double Amount { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// sets the properties.
        /// </summary>
        public GeneralContractServiceHeader()
        {

        }
    }
}
