/*
 * Holds bid header data as flat XML attributes on one element, with party and preparer names as
 * strings and money figures as doubles. The properties only store values, so none are checked,
 * formatted or related to one another.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class TouBiaoXx
    {
        private String zbr;

        [XmlAttribute("Zbr")]
        public String Tenderer
        {
            set { zbr = value; }
            get { return zbr; }
        }
        private String tbr;
        [XmlAttribute("Tbr")]
        public String Bidder
        {
            set { tbr = value; }
            get { return tbr; }
        }
        private String tbrdb;
        [XmlAttribute("Tbrdb")]
        public String BidderRepresentative
        {
            set { tbrdb = value; }
            get { return tbrdb; }
        }
        private String bzr;
        [XmlAttribute("Bzr")]
        public String Preparer
        {
            set { bzr = value; }
            get { return bzr; }
        }
        /// <summary>
        /// Kept as a string, so the BzRq text round-trips in whatever format it arrived in and is
        /// never parsed or validated as a date.
        /// </summary>
        private String bzrq;
        [XmlAttribute("BzRq")]
        public String PreparedDate
        {
            set { bzrq = value; }
            get { return bzrq; }
        }

        /// <summary>
        /// The money figures below are doubles, so they are always written and a missing attribute
        /// reads as 0, while text that is not a number makes deserialization fail.
        /// </summary>
        private double tbzj;
        [XmlAttribute("Tbzj")]
        public double BidBond
        {
            set { tbzj = value; }
            get { return tbzj; }
        }
        private double zgj;
        [XmlAttribute("Zgj")]
        public double ProvisionalSum
        {
            set { zgj = value; }
            get { return zgj; }
        }

        private double aqwmf;
        [XmlAttribute("Aqwmf")]
        public double SafetyFee
        {
            set { aqwmf = value; }
            get { return aqwmf; }
        }
        private double gf;
        [XmlAttribute("Gf")]
        public double RegulatoryFee
        {
            set { gf = value; }
            get { return gf; }
        }
    }
}
