/*
 * Holds one safety-fee line for settlement data as XML attributes, laid out attribute for
 * attribute like the measurement SafetyFeeRecord.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class SafetyFeeDetail
    {
        private string name;
        /// <summary>
        /// The three doubles are always written, even when 0, and an absent attribute deserializes
        /// to 0. After reading, a rate that was never set and a zero rate therefore look the same.
        /// </summary>
        private double quantity;
        /// <summary>
        /// CalcBase stays text, so whatever it holds is carried through unchanged and never
        /// evaluated here.
        /// </summary>
        private string calcBase;
        private double feeRate;
        private double amount;
        private string itemCategory;

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        [XmlAttribute("Js")]
        public double Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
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
        [XmlAttribute("Xmlb")]
        public string ItemCategory
        {
            get { return this.itemCategory; }
            set { this.itemCategory = value; }
        }
    }
}
