/*
 * Describes one division of the works for XmlSerializer, with its code, name and totals as
 * attributes and its pricing sheets as child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("分部分项信息表")]
    public class DivisionItemInfo
    {
        /// <summary>
        /// Each sheet is written as a sibling element directly under the root, with no wrapper
        /// element around the list.
        /// </summary>
        private List<ItemizedPricingSheet> itemList;
        [XmlElement("分部分项工程量清单与计价表")]
        public List<ItemizedPricingSheet> ItemList
        {
            get { return itemList; }
            set { itemList = value; }
        }

        private String divisionCode;
        [XmlAttribute("分部工程编号")]
        public String DivisionCode
        {
            get { return divisionCode; }
            set { divisionCode = value; }
        }

        private String divisionName;
        [XmlAttribute("分部工程名称")]
        public String DivisionName
        {
            get { return divisionName; }
            set { divisionName = value; }
        }

        /// <summary>
        /// DivisionTotal and ProvisionalTotal are plain stored values. No code here sums them from
        /// ItemList, so whoever builds this object must keep them consistent with the sheets.
        /// </summary>
        private double divisionTotal;
        [XmlAttribute("分部工程合计")]
        public double DivisionTotal
        {
            get { return divisionTotal; }
            set { divisionTotal = value; }
        }

        private double provisionalTotal;
        [XmlAttribute("暂估价合计")]
        public double ProvisionalTotal
        {
            get { return provisionalTotal; }
            set { provisionalTotal = value; }
        }
    }
}
