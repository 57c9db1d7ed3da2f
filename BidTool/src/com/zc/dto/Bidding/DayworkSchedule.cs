/*
 * Holds the 计日工 list of DayworkInfoSheet entries for XmlSerializer, each written as a repeated
 * 计日工信息表 element with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("计日工")]
    public class DayworkSchedule
    {
        private List<DayworkInfoSheet> jrgxxbs;

        [XmlElement("计日工信息表")]
        public List<DayworkInfoSheet> Items
        {
            get { return jrgxxbs; }
            set { jrgxxbs = value; }
        }
    }
}
