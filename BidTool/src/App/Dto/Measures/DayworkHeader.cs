/*
 * Maps one daywork header element to and from XML through XmlSerializer. The serial number, name,
 * amount and category become attributes on the element, and each DayworkItem in the list becomes a
 * child element placed directly under it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRootAttribute("计日工标题")]
    public class DayworkHeader
    {
        private string serialNo;

        private string name;

        /// <summary>
        /// Written as an XML attribute in invariant culture, so 1234.5 appears as "1234.5". A
        /// missing attribute leaves 0 when the XML is read.
        /// </summary>
        private double amount;

        private string category;

        private List<DayworkItem> dayworkItems;

        [XmlAttributeAttribute("序号")]
        public string SerialNo
        {
            get
            {
                return this.serialNo;
            }
            set
            {
                this.serialNo = value;
            }
        }

        [XmlAttributeAttribute("名称")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [XmlAttributeAttribute("金额")]
        public double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        [XmlAttributeAttribute("类别")]
        public string Category
        {
            get
            {
                return this.category;
            }
            set
            {
                this.category = value;
            }
        }

        /// <summary>
        /// No wrapper element surrounds the items. The field stays null until it is assigned or
        /// filled by the serializer, so check for null before iterating.
        /// </summary>
        [XmlElementAttribute("计日工项")]
        public List<DayworkItem> DayworkItems
        {
            get
            {
                return this.dayworkItems;
            }
            set
            {
                this.dayworkItems = value;
            }
        }
    }
}
