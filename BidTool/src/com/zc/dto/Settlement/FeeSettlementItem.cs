/*
 * Describes one fee row as XML attributes: serial, name, basis and category as text, and base,
 * rate and amount as numbers.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class FeeSettlementItem
    {
        /// <summary>
        /// The serial number is a string here, so values that are not integers are accepted exactly
        /// as written.
        /// </summary>
        private String xh;

        [XmlAttribute("Xh")]
        public String SerialNumber
        {
            set { xh = value; }
            get { return xh; }
        }
        private String mc;
        [XmlAttribute("Mc")]
        public String Name
        {
            set { mc = value; }
            get { return mc; }
        }

        private double qfjs;
        [XmlAttribute("Qfjs")]
        public double FeeBase
        {
            set { qfjs = value; }
            get { return qfjs; }
        }
        private String jsjc;
        [XmlAttribute("Jsjc")]
        public String CalculationBase
        {
            set { jsjc = value; }
            get { return jsjc; }
        }

        private double fl;
        [XmlAttribute("Fl")]
        public double Rate
        {
            set { fl = value; }
            get { return fl; }
        }
        /// <summary>
        /// Stored as given and not derived from FeeBase and Rate; this class does not fix whether
        /// Rate is a fraction or a percentage.
        /// </summary>
        private double je;
        [XmlAttribute("Je")]
        public double Amount
        {
            set { je = value; }
            get { return je; }
        }

        private String fyxlb;
        [XmlAttribute("Fyxlb")]
        public String FeeCategory
        {
            set { fyxlb = value; }
            get { return fyxlb; }
        }

    }
}
