/*
 * Maps a 工程内容 element holding a SequenceData child and two text children for XmlSerializer.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// The root name applies only when this class is the top object; when nested, the referring
    /// property's element name is used instead.
    /// </summary>
    [XmlRoot("工程内容")]
    public class ProjectContent
    {
        private SequenceData serialNumber;

        [XmlElement("序号数据")]
        public SequenceData SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        private string description;

        [XmlElement("工程内容描述")]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string explanation;

        [XmlElement("工程内容说明")]
        public string Explanation
        {
            get { return explanation; }
            set { explanation = value; }
        }
    }
}
