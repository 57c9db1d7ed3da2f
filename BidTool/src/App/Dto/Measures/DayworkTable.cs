using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    /// <summary>计日工表</summary>
    [XmlRoot("计日工表")]
    public class DayworkTable
    {
        /// <summary>计日工标题</summary>
        [XmlElement("计日工标题")]
        public List<DayworkHeader> DayworkItems { get; set; }
    }
}
