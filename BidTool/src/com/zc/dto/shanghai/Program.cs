/*
 * Holds the daywork detail rows as a list, each written as a repeated 计日工表明细 element with no
 * wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    //上海格式计日工作
    [XmlRoot("计日工")]
    public class DayworkList
    {
        private List<DayworkDetail> jrgmx;

        [XmlElement("计日工表明细")]
        public List<DayworkDetail> listJrgmx
        {
            get { return jrgmx; }
            set { jrgmx = value; }
        }
    }
}
