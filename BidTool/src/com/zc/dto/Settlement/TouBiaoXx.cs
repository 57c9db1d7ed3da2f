/*
 * Carries bid header data, meaning the names of the parties involved and the headline money
 * totals, as attributes on one XML element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class TouBiaoXx
    {
        private string coordinator;
        private string bidderName;
        private string bidderRepresentative;
        private string preparer;
        /// <summary>
        /// Bztime is kept as a string, so no date parsing or formatting happens here and the
        /// attribute text round-trips exactly as stored.
        /// </summary>
        private string bztime;
        /// <summary>
        /// The four totals are independent doubles. Nothing here checks how BidTotalPrice relates
        /// to the others, and each is written even when 0.
        /// </summary>
        private double bidTotalPrice;
        private double provisionalSum;
        private double safetyFee;
        private double regulatoryFee;

        [XmlAttribute("Zbr")]
        public string Coordinator
        {
            get { return this.coordinator; }
            set { this.coordinator = value; }
        }
        [XmlAttribute("Tbr")]
        public string BidderName
        {
            get { return this.bidderName; }
            set { this.bidderName = value; }
        }
        [XmlAttribute("Tbrdb")]
        public string BidderRepresentative
        {
            get { return this.bidderRepresentative; }
            set { this.bidderRepresentative = value; }
        }
        [XmlAttribute("Bzr")]
        public string Preparer
        {
            get { return this.preparer; }
            set { this.preparer = value; }
        }
        /// <summary>
        /// With no name given, the attribute takes the property's name, so renaming Bztime also
        /// renames the XML attribute and leaves the value null when reading existing files.
        /// </summary>
        [XmlAttribute]
        public string Bztime
        {
            get { return this.bztime; }
            set { this.bztime = value; }
        }
        [XmlAttribute("Tbzj")]
        public double BidTotalPrice
        {
            get { return this.bidTotalPrice; }
            set { this.bidTotalPrice = value; }
        }
        [XmlAttribute("Zgj")]
        public double ProvisionalSum
        {
            get { return this.provisionalSum; }
            set { this.provisionalSum = value; }
        }
        [XmlAttribute("Aqwmf")]
        public double SafetyFee
        {
            get { return this.safetyFee; }
            set { this.safetyFee = value; }
        }
        [XmlAttribute("Gf")]
        public double RegulatoryFee
        {
            get { return this.regulatoryFee; }
            set { this.regulatoryFee = value; }
        }
    }
}
