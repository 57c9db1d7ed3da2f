/*
 * Groups three optional child elements of 总价措施项目, each bound to its own measure type. Any property
 * that is null is omitted on writing, and any element that is absent leaves its property null on
 * reading.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 总价措施项目
    /// </summary>
	[XmlRoot("总价措施项目")]
    public class LumpSumMeasures
    {
        private  SafetyCivilizedMeasures aqfhwmsgcsxm;


        private  SafetyMeasures aqwmsgcsxm;


        private  OtherMeasures qtcsxm;

        [XmlElement("安全防护文明施工措施项目")]
        public SafetyCivilizedMeasures SafetyProtectionMeasures
        {
            get { return this.aqfhwmsgcsxm; }
            set { this.aqfhwmsgcsxm = value; }
        }

        /// <summary>
        /// This element name differs from 安全防护文明施工措施项目, so each maps to its own property.
        /// </summary>
        [XmlElement("安全文明施工措施项目")]
        public SafetyMeasures SafeCivilizedMeasures
        {
            get { return this.aqwmsgcsxm; }
            set { this.aqwmsgcsxm = value; }
        }

        [XmlElement("其他措施项目")]
        public OtherMeasures OtherMeasures
        {
            get { return this.qtcsxm; }
            set { this.qtcsxm = value; }
        }
    }
}
