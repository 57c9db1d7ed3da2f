/*
 * XmlSerializer DTO that pairs a feature's name and content child elements with a nested
 * sequence-data element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 项目特征描述
    /// </summary>
    [XmlRoot("项目特征描述")]
    public class FeatureDescription
    {
        /// <summary>
        /// Serialized as a child element, not an attribute.
        /// </summary>
        [XmlElement("序号数据")]
        public SequenceData SerialEntry { get; set; }

        [XmlElement("项目特征名称")]
        public string FeatureName { get; set; }

        [XmlElement("项目特征内容")]
        public string FeatureContent { get; set; }
    }
}
