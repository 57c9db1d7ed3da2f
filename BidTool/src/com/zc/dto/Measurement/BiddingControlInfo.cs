/*
 * Holds tender-control information for one section as flat XML attributes. Eight values are
 * strings and five money amounts are doubles. There is no XmlRoot, so the element name comes from
 * whichever property owns this object. The class only stores values and keeps no relation between
 * the totals and the individual fees.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>
    /// 标段招标控制信息
    /// </summary>
    public class BiddingControlInfo
    {
        private String tenderer_;
        private String consultant_;
        private String tendererStamp_;
        private String consultantStamp_;
        private String preparer_;
        /// <summary>
        /// This time is kept as raw text and is never parsed, so any date format in the document is
        /// passed through unchanged.
        /// </summary>
        private String bztime_;
        private String reviewer_;
        private String fhtime_;
        private double controlPriceTotal_;
        private double estimatedPriceTotal_;
        private double safetyFee_;
        private double regulatoryFee_;
        private double biddingAgencyFee_;
        /// <summary>
        /// The attribute names are short codes that differ from the property names. Renaming a
        /// property does not change the XML, but changing a code does.
        /// </summary>
        [XmlAttribute("Zbr")]
        public String Tenderer
        {
            set { this.tenderer_ = value; }
            get { return this.tenderer_; }
        }
        [XmlAttribute("Zxr")]
        public String Consultant
        {
            set { this.consultant_ = value; }
            get { return this.consultant_; }
        }
        [XmlAttribute("Zbrdb")]
        public String TendererStamp
        {
            set { this.tendererStamp_ = value; }
            get { return this.tendererStamp_; }
        }
        [XmlAttribute("Zxrdb")]
        public String ConsultantStamp
        {
            set { this.consultantStamp_ = value; }
            get { return this.consultantStamp_; }
        }
        [XmlAttribute("Bzr")]
        public String Preparer
        {
            set { this.preparer_ = value; }
            get { return this.preparer_; }
        }
        /// <summary>
        /// With no name given, the attribute is named after the property itself, "Bztime", and
        /// matching is case-sensitive. Renaming this property changes the XML it reads and writes.
        /// </summary>
        [XmlAttribute]
        public String Bztime
        {
            set { this.bztime_ = value; }
            get { return this.bztime_; }
        }
        [XmlAttribute("Fhr")]
        public String Reviewer
        {
            set { this.reviewer_ = value; }
            get { return this.reviewer_; }
        }
        /// <summary>
        /// Like Bztime, this attribute takes its name from the property, so the property name must
        /// stay "Fhtime".
        /// </summary>
        [XmlAttribute]
        public String Fhtime
        {
            set { this.fhtime_ = value; }
            get { return this.fhtime_; }
        }
        /// <summary>
        /// If these money attributes are absent, they read back as 0. On output they are always
        /// written, so an unset value appears as 0.
        /// </summary>
        [XmlAttribute("Zbkzj")]
        public double ControlPriceTotal
        {
            set { this.controlPriceTotal_ = value; }
            get { return this.controlPriceTotal_; }
        }
        [XmlAttribute("Zgj")]
        public double EstimatedPriceTotal
        {
            set { this.estimatedPriceTotal_ = value; }
            get { return this.estimatedPriceTotal_; }
        }
        [XmlAttribute("Aqwmf")]
        public double SafetyFee
        {
            set { this.safetyFee_ = value; }
            get { return this.safetyFee_; }
        }
        [XmlAttribute("Gf")]
        public double RegulatoryFee
        {
            set { this.regulatoryFee_ = value; }
            get { return this.regulatoryFee_; }
        }
        [XmlAttribute("Zbdlf")]
        public double BiddingAgencyFee
        {
            set { this.biddingAgencyFee_ = value; }
            get { return this.biddingAgencyFee_; }
        }
    }
}
