/*
 * Holds tender bill preparation details as child elements: the parties, preparer, reviewer, scope
 * and notes, plus nested file creation info.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("招标清单编制信息")]
    public class TenderBillInfo
    {
        [XmlElement("招标招标人")]
        public string Tenderer { get; set; }

        [XmlElement("招标招标人法定代表人或其授权人")]
        public string TendererLegalRep { get; set; }

        [XmlElement("招标工程造价咨询企业或招标代理机构")]
        public string AgencyName { get; set; }

        [XmlElement("招标工程造价咨询企业或招标代理机构法定代表人或其授权人")]
        public string AgencyLegalRep { get; set; }

        [XmlElement("招标编制人")]
        public string Preparer { get; set; }

        /// <summary>
        /// Times are kept as raw strings, so no date format is parsed or checked when the XML is
        /// read.
        /// </summary>
        [XmlElement("招标编制时间")]
        public string PreparedTime { get; set; }

        [XmlElement("招标复核人")]
        public string Reviewer { get; set; }

        [XmlElement("招标复核时间")]
        public string ReviewedTime { get; set; }

        [XmlElement("招标招标范围")]
        public string TenderScope { get; set; }

        [XmlElement("招标总说明")]
        public string GeneralNotes { get; set; }

        /// <summary>
        /// The type does not set this property itself, so it stays null when the element is
        /// missing.
        /// </summary>
        [XmlElement("文件创建信息")]
        public FileCreationInfo CreationInfo { get; set; }
    }
}
