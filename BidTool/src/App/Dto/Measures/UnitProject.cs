/*
 * Models a unit-project document for XmlSerializer. Six child objects become nested elements and
 * five strings become attributes of the same element, each named by its attribute. The serializer
 * reads and writes only through the public get/set properties. Those properties store and return
 * the backing fields with no checks. A child left null is skipped on output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace App.Dto.Measures
{   
    /// <summary>
    /// XmlRoot takes effect only when this type is the top-level object. When it is nested, the
    /// owning property's XmlElement name is used instead.
    /// </summary>
    [XmlRoot("单位工程")]
    public class UnitProject
    {
        private UnitCostSummary unitCostSummary_;
        private ItemBreakdownTable itemList_;
        private MeasureItemTable measureItemTable_;
        private OtherItemsTable otherItemTable_;
        private ResourceLibrary laborMaterialLibrary_;
        private FeeTaxList feeTaxTable_;

        /// <summary>
        /// This is held as an opaque string. The class neither produces nor checks its content.
        /// </summary>
        private String encryptionInfo_;
        private String unitProjectName_;
        private String quotaSpecialty_;
        private String listSpecialty_;
        private String comprehensiveCoefficientType_;

        /// <summary>
        /// The order of the XmlElement properties sets the order of the child elements that the
        /// serializer writes.
        /// </summary>
        [XmlElement("单位工程造价汇总表")]
        public UnitCostSummary UnitCostSummary
        {
            set { this.unitCostSummary_ = value; }
            get { return this.unitCostSummary_; }
        }
        [XmlElement("分部分项表")]
        public ItemBreakdownTable ItemList
        {
            set { this.itemList_ = value; }
            get { return this.itemList_; }
        }
        [XmlElement("措施项目表")]
        public MeasureItemTable MeasureItemTable
        {
            set { this.measureItemTable_ = value; }
            get { return this.measureItemTable_; }
        }
        [XmlElement("其他项目表")]
        public OtherItemsTable OtherItemTable
        {
            set { this.otherItemTable_ = value; }
            get { return this.otherItemTable_; }
        }

        [XmlElement("人材机库")]
        public ResourceLibrary LaborMaterialLibrary
        {
            set { this.laborMaterialLibrary_ = value; }
            get { return this.laborMaterialLibrary_; }
        }
        [XmlElement("规费税金清单表")]
        public FeeTaxList FeeTaxTable
        {
            set { this.feeTaxTable_ = value; }
            get { return this.feeTaxTable_; }
        }
        /// <summary>
        /// String attributes left null are not written, so an unset value disappears from the
        /// output rather than appearing as an empty attribute.
        /// </summary>
        [XmlAttribute("加密信息")]
        public String EncryptionInfo
        {
            set { this.encryptionInfo_ = value; }
            get { return this.encryptionInfo_; }
        }
        [XmlAttribute("单位工程名称")]
        public String UnitProjectName
        {
            set { this.unitProjectName_ = value; }
            get { return this.unitProjectName_; }
        }
        [XmlAttribute("定额专业")]
        public String QuotaSpecialty
        {
            set { this.quotaSpecialty_ = value; }
            get { return this.quotaSpecialty_; }
        }
        [XmlAttribute("清单专业")]
        public String ListSpecialty
        {
            set { this.listSpecialty_ = value; }
            get { return this.listSpecialty_; }
        }
        [XmlAttribute("综合系数类型")]
        public String ComprehensiveCoefficientType
        {
            set { this.comprehensiveCoefficientType_ = value; }
            get { return this.comprehensiveCoefficientType_; }
        }
    }
}
