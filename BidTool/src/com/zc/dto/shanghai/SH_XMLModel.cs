/*
 * Describes the top level of a Shanghai bill-of-quantities electronic file and two measure
 * containers, each splitting measures into lump-sum and unit-price groups.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 上海市工程量清单电子文件
    /// </summary>
    [XmlRoot(ElementName = "上海市工程量清单电子文件")]
    public class ShanghaiBillFile
    {
        /// <summary>
        /// The body and signature are child elements, while file type and version are attributes,
        /// both kept as strings.
        /// </summary>
        [XmlElement(ElementName = "正文")]
        public DocumentBody Body { get; set; }
        [XmlElement(ElementName = "数字签名信息")]
        public DigitalSignatureInfo Signature { get; set; }
        [XmlAttribute("文件类型")]
        public string FileType { get; set; }
        [XmlAttribute("版本号")]
        public string Version { get; set; }


    }
    /// <summary>
    /// 工程项目-措施项目
    /// </summary>
    [XmlRoot(ElementName = "工程项目-措施项目")]
    public class ProjectMeasures
    {
        [XmlElement(ElementName = "总价措施项目")]
        public LumpSumMeasures LumpSumMeasures { get; set; }
        [XmlElement(ElementName = "单价措施项目")]
        public UnitPriceMeasures UnitPriceMeasures { get; set; }

    }

    /// <summary>
    /// 单项工程-措施项目
    /// </summary>
    [XmlRoot(ElementName = "单项工程-措施项目")]
    public class UnitProjectMeasures2
    {
        /// <summary>
        /// Uses the same two child element names as ProjectMeasures; only the root name differs, so
        /// both read the same child layout.
        /// </summary>
        [XmlElement(ElementName = "总价措施项目")]
        public LumpSumMeasures LumpSumMeasures { get; set; }
        [XmlElement(ElementName = "单价措施项目")]
        public UnitPriceMeasures UnitPriceMeasures { get; set; }

    }
}
