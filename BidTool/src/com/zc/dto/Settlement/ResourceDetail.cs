/*
 * Describes one resource line as XML attributes on a single element, with identifiers and
 * descriptive text as strings and quantity and prices as doubles. Every property is a plain stored
 * value, so the class does no lookups, conversions or calculations.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace com.zc.dto.Settlement
{
    public class ResourceDetail
    {
        /// <summary>
        /// Kept as a string, so serial text such as 1.2 passes through unchanged, and an absent Xh
        /// attribute reads as null.
        /// </summary>
        private String xh;

        [XmlAttribute("Xh")]
        public String SerialNumber
        {
            set { xh = value; }
            get { return xh; }
        }

        private String rcjid;
        [XmlAttribute("Rcjid")]
        public String ResourceId
        {
            set { rcjid = value; }
            get { return rcjid; }
        }

        private String clbh;
        [XmlAttribute("Clbh")]
        public String MaterialCode
        {
            set { clbh = value; }
            get { return clbh; }
        }

        private String mc;
        [XmlAttribute("Mc")]
        public String Name
        {
            set { mc = value; }
            get { return mc; }
        }
        private String ggxh;
        [XmlAttribute("Ggxh")]
        public String Specification
        {
            set { ggxh = value; }
            get { return ggxh; }
        }
        private String dw;
        [XmlAttribute("Dw")]
        public String Unit
        {
            set { dw = value; }
            get { return dw; }
        }
        private double sl;
        [XmlAttribute("Sl")]
        public double Quantity
        {
            set { sl = value; }
            get { return sl; }
        }

       
        private double dj;
        [XmlAttribute("Dj")]
        public double UnitPrice
        {
            set { dj = value; }
            get { return dj; }
        }
        /// <summary>
        /// TotalPrice is not computed from Quantity and UnitPrice: a quantity of 2 at 7.5 gives 15
        /// only if the caller sets 15, and later changes to either value leave it unchanged.
        /// </summary>
        private double hj;
        [XmlAttribute("Hj")]
        public double TotalPrice
        {
            set { hj = value; }
            get { return hj; }
        }
        /// <summary>
        /// Null strings such as PurchaseMethod are left out of the output rather than written as
        /// empty attributes.
        /// </summary>
        private String jhfs;
        [XmlAttribute("Jhfs")]
        public String PurchaseMethod
        {
            set { jhfs = value; }
            get { return jhfs; }
        }
        private String sddd;
        [XmlAttribute("Sddd")]
        public String DeliveryPlace
        {
            set { sddd = value; }
            get { return sddd; }
        }
        private String bz;
        [XmlAttribute("Bz")]
        public String Remark
        {
            set { bz = value; }
            get { return bz; }
        }
        
      



    }
}
