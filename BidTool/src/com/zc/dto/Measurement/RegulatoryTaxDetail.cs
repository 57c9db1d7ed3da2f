/*
 * Holds one fee or tax row as XML attributes, pairing a text calculation base with numeric
 * quantity, rate and amount values.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class RegulatoryTaxDetail
    {
        private string serialNo;
        private string name;
        /// <summary>
        /// CalcQuantity, FeeRate and Amount are stored as given, and nothing here derives Amount
        /// from the other two. Any consistency between them is up to the code that fills the row.
        /// </summary>
        private double calcQuantity;
        /// <summary>
        /// CalcBase is text rather than a number, so a null value drops the Jsjc attribute entirely
        /// instead of writing it.
        /// </summary>
        private string calcBase;
        private double feeRate;
        private double amount;
        private string feeCategory;

        [XmlAttribute("Xh")]
        public string SerialNo
        {
            get { return this.serialNo; }
            set { this.serialNo = value; }
        }
        [XmlAttribute("Mc")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        [XmlAttribute("Qfjs")]
        public double CalcQuantity
        {
            get { return this.calcQuantity; }
            set { this.calcQuantity = value; }
        }
        [XmlAttribute("Jsjc")]
        public string CalcBase
        {
            get { return this.calcBase; }
            set { this.calcBase = value; }
        }
        [XmlAttribute("Fl")]
        public double FeeRate
        {
            get { return this.feeRate; }
            set { this.feeRate = value; }
        }
        [XmlAttribute("Je")]
        public double Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }
        [XmlAttribute("Fyxlb")]
        public string FeeCategory
        {
            get { return this.feeCategory; }
            set { this.feeCategory = value; }
        }
    }
}
