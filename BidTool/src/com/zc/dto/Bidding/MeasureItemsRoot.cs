/*
 * Wraps a single measure-item information table as the root element for XML reading and writing.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("措施项目")]
    public class MeasureItemsRoot
    {
        private MeasureInfo measureInfo;
        [XmlElement("措施项目信息表")]
        public MeasureInfo MeasureInfo
        {
            get { return measureInfo; }
            set { measureInfo = value; }
        }
    }
}
