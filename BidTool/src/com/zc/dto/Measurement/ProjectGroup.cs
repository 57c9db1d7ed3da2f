/*
 * Gathers repeated JrgBt child elements into a single list for XML serialization.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class ProjectGroup
    {
        [XmlElement("JrgBt")]
        public List<JrgBt> listJrgBt { get; set; }
    }
}
