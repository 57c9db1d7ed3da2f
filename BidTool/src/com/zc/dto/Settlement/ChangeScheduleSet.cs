/*
 * Groups MeasureResourceItem rows so that XmlSerializer emits each one as a CsxrcjhlMx element
 * directly under this set's element, with no extra wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class ChangeScheduleSet
    {
        private List<MeasureResourceItem> changeScheduleItems;
        [XmlElement("CsxrcjhlMx")]
        public List<MeasureResourceItem> ChangeScheduleItems
        {
            get { return this.changeScheduleItems; }
            set { this.changeScheduleItems = value; }
        }
    }
}
