/*
 * Maps the tender information sheet, a single 招标信息表 element that carries all of its data as
 * attributes. Every value, including area, duration and compilation time, is stored as an unparsed
 * string. Any text is therefore accepted on read, and any parsing or formatting is left to the
 * code that uses these values. The properties only expose their backing fields.
 */
using System;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("招标信息表")]
    public class TenderInfoSheet
    {
        /// <summary>
        /// Each field backs exactly one attribute. A null field produces no attribute when
        /// serialized, and an attribute missing from the input leaves its field null.
        /// </summary>
        private String projectLocation;
        private String projectType;
        private String owner;
        private String totalTenderArea;
        private String tenderAgent;
        private String tenderDuration;
        private String tenderScope;
        private String guaranteeType;
        private String registrationNumber;
        private String taxRegionType;
        private String compiler;
        private String compilingUnit;
        private String compilationTime;
        private String pricingBasis;
        private String designUnit;
        [XmlAttribute("工程地点")]
        public String ProjectLocation
        {
            get { return this.projectLocation; }
            set { this.projectLocation = value; }
        }
        [XmlAttribute("工程类型")]
        public String ProjectType
        {
            get { return this.projectType; }
            set { this.projectType = value; }
        }
        [XmlAttribute("建设单位")]
        public String Owner
        {
            get { return this.owner; }
            set { this.owner = value; }
        }
        /// <summary>
        /// The area is also held as text, so it must be parsed before any arithmetic is done with
        /// it.
        /// </summary>
        [XmlAttribute("总招标面积")]
        public String TotalTenderArea
        {
            get { return this.totalTenderArea; }
            set { this.totalTenderArea = value; }
        }
        [XmlAttribute("招标代理")]
        public String TenderAgent
        {
            get { return this.tenderAgent; }
            set { this.tenderAgent = value; }
        }
        [XmlAttribute("招标工期")]
        public String TenderDuration
        {
            get { return this.tenderDuration; }
            set { this.tenderDuration = value; }
        }
        [XmlAttribute("招标范围")]
        public String TenderScope
        {
            get { return this.tenderScope; }
            set { this.tenderScope = value; }
        }
        [XmlAttribute("招标要求担保类型")]
        public String GuaranteeType
        {
            get { return this.guaranteeType; }
            set { this.guaranteeType = value; }
        }
        /// <summary>
        /// The XML attribute name ends in 1, so the input must use exactly 注册号1. An attribute
        /// spelled any other way is ignored, and this property stays null.
        /// </summary>
        [XmlAttribute("注册号1")]
        public String RegistrationNumber
        {
            get { return this.registrationNumber; }
            set { this.registrationNumber = value; }
        }
        [XmlAttribute("纳税地区类别")]
        public String TaxRegionType
        {
            get { return this.taxRegionType; }
            set { this.taxRegionType = value; }
        }
        /// <summary>
        /// The same exact-name rule applies here: the attribute that is read and written is 编制人员1.
        /// </summary>
        [XmlAttribute("编制人员1")]
        public String Compiler
        {
            get { return this.compiler; }
            set { this.compiler = value; }
        }
        [XmlAttribute("编制单位")]
        public String CompilingUnit
        {
            get { return this.compilingUnit; }
            set { this.compilingUnit = value; }
        }
        /// <summary>
        /// Stored as text rather than as a date, so no date format is enforced on read or on write.
        /// </summary>
        [XmlAttribute("编制时间")]
        public String CompilationTime
        {
            get { return this.compilationTime; }
            set { this.compilationTime = value; }
        }
        [XmlAttribute("计价依据")]
        public String PricingBasis
        {
            get { return this.pricingBasis; }
            set { this.pricingBasis = value; }
        }
        [XmlAttribute("设计单位")]
        public String DesignUnit
        {
            get { return this.designUnit; }
            set { this.designUnit = value; }
        }
    }
}
