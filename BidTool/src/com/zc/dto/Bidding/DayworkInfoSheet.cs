/*
 * Maps a daywork sheet to and from XML through XmlSerializer: scalar values become attributes on
 * the root element, and each detail row becomes a repeated child element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("计日工信息表")]
    public class DayworkInfoSheet
    {
        /// <summary>
        /// Each DayworkTable is written as its own 计日工明细表 element directly under the root, with no
        /// wrapping element. A null list writes no children.
        /// </summary>
        private List<DayworkTable> dayworkItemList;
        private string serialNo;
        private string dayworkTitle;
        /// <summary>
        /// Category and the two totals are value types, so they are always written. A missing
        /// attribute reads back as 0, so after reading, an absent value looks the same as a real 0.
        /// </summary>
        private long category;
        private double provisionalTotal;
        private double actualTotal;

        /// <summary>
        /// 计日工明细
        /// </summary>
        [XmlElement("计日工明细表")]
        public List<DayworkTable> DayworkItemList
        {
            get { return this.dayworkItemList; }
            set { this.dayworkItemList = value; }
        }
        [XmlAttribute("序号")]
        public string SerialNo
        {
            get { return this.serialNo; }
            set { this.serialNo = value; }
        }
        [XmlAttribute("计日工标题名称")]
        public string DayworkTitle
        {
            get { return this.dayworkTitle; }
            set { this.dayworkTitle = value; }
        }
        [XmlAttribute("类别")]
        public long Category
        {
            get { return this.category; }
            set { this.category = value; }
        }
        [XmlAttribute("暂定合价")]
        public double ProvisionalTotal
        {
            get { return this.provisionalTotal; }
            set { this.provisionalTotal = value; }
        }
        [XmlAttribute("实际合价")]
        public double ActualTotal
        {
            get { return this.actualTotal; }
            set { this.actualTotal = value; }
        }
    }
}
