/*
 * Holds one ClzgMx record for XmlSerializer, with all values as attributes on that element.
 * Quantity, UnitPrice and Total are stored side by side, and Total is never computed here:
 * Quantity 3 and UnitPrice 2.5 leave Total at 0 unless it is assigned 7.5 separately.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("ClzgMx")]
    public class MaterialEstimateItem
    {
        /// <summary>
        /// Index is text, so any ordering by it is lexical unless it is parsed first.
        /// </summary>
        private string index;

        [XmlAttribute("Xh")]
        public string Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// ResourceId uses the RcjId attribute name also used by ResourceFactorItem.
        /// </summary>
        private string resourceId;

        [XmlAttribute("RcjId")]
        public string ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; }
        }

        private string materialCode;

        [XmlAttribute("Clbh")]
        public string MaterialCode
        {
            get { return materialCode; }
            set { materialCode = value; }
        }

        private string name;

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string specification;

        [XmlAttribute("Ggxh")]
        public string Specification
        {
            get { return specification; }
            set { specification = value; }
        }

        private string unit;

        [XmlAttribute("Dw")]
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        /// <summary>
        /// Doubles are written with invariant formatting, so 7.5 stays 7.5 whatever the current
        /// culture; an absent attribute reads back as 0.
        /// </summary>
        private double quantity;

        [XmlAttribute("Sl")]
        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        private double unitPrice;

        [XmlAttribute("Dj")]
        public double UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        private double total;

        [XmlAttribute("Hj")]
        public double Total
        {
            get { return total; }
            set { total = value; }
        }

        private string remark;

        [XmlAttribute("Bz")]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
