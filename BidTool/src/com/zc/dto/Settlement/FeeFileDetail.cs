/*
 * Holds one fee-file line as XML attributes: a serial number, a name, an amount, an estimated
 * price and a fee category. Amount and estimated price are separate doubles that read as 0 when
 * absent. The class never derives one from the other.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class FeeFileDetail
    {
        private String serialNo_;
        private String name_;
        private double amount_;
        private double estimatedPrice_;
        private String feeCategory_;
        
        /// <summary>
        /// The serial number is kept as text, so values with leading zeros or dots survive a round
        /// trip.
        /// </summary>
        [XmlAttribute("Xh")]
        public String SerialNo
        {
            set { this.serialNo_ = value; }
            get { return this.serialNo_; }
        }
        
        [XmlAttribute("Mc")]
        public String Name
        {
            set { this.name_ = value; }
            get { return this.name_; }
        }
        
        [XmlAttribute("Je")]
        public double Amount
        {
            set { this.amount_ = value; }
            get { return this.amount_; }
        }
        
        [XmlAttribute("Zgj")]
        public double EstimatedPrice
        {
            set { this.estimatedPrice_ = value; }
            get { return this.estimatedPrice_; }
        }
        
        [XmlAttribute("Fyxlb")]
        public String FeeCategory
        {
            set { this.feeCategory_ = value; }
            get { return this.feeCategory_; }
        }
    }
}
