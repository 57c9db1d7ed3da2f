/*
 * Models one unit project as a tree of XML elements: a catalog sequence record, the project name,
 * then child objects for itemized works, measures, other items, fees, taxes and value-added tax.
 * Each section is its own type and is written only when its property is non-null. A section
 * element missing on read leaves its property null.
 */
namespace com.zc.dto.shanghai {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlRootAttribute("单位工程")]
    public class UnitProject {
        
        private SequenceCatalogData catalogSequenceDataField;
        
        private string unitProjectNameField;
        
        private DivisionalItems itemizedItemsField;
        
        private UnitProjectMeasures measureItemsField;
        
        private UnitProjectOtherItems otherItemsField;
        
        private UnitProjectFees feeItemsField;
        
        private UnitProjectTaxItems taxItemsField;
        
        private UnitProjectVatItems vatItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("序号目录数据")]
        public SequenceCatalogData CatalogSequenceData {
            get {
                return this.catalogSequenceDataField;
            }
            set {
                this.catalogSequenceDataField = value;
            }
        }
        
        /// <summary>
        /// A null name omits the element; an empty string writes an empty element, which reads back
        /// as an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("单位工程名称")]
        public string UnitProjectName {
            get {
                return this.unitProjectNameField;
            }
            set {
                this.unitProjectNameField = value;
            }
        }
        
        /// <summary>
        /// The element name differs from both the property name ItemizedItems and the type name
        /// DivisionalItems; only the attribute string counts when reading or writing XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("分部分项")]
        public DivisionalItems ItemizedItems {
            get {
                return this.itemizedItemsField;
            }
            set {
                this.itemizedItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("单位工程-措施项目")]
        public UnitProjectMeasures MeasureItems {
            get {
                return this.measureItemsField;
            }
            set {
                this.measureItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("单位工程-其他项目")]
        public UnitProjectOtherItems OtherItems {
            get {
                return this.otherItemsField;
            }
            set {
                this.otherItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("单位工程-规费项目")]
        public UnitProjectFees FeeItems {
            get {
                return this.feeItemsField;
            }
            set {
                this.feeItemsField = value;
            }
        }
        
        /// <summary>
        /// This name equals the root name on UnitProjectTaxItems, so that section keeps the same
        /// element name whether nested here or serialized on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("单位工程-税金项目")]
        public UnitProjectTaxItems TaxItems {
            get {
                return this.taxItemsField;
            }
            set {
                this.taxItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("单位工程-增值税项目")]
        public UnitProjectVatItems VatItems {
            get {
                return this.vatItemsField;
            }
            set {
                this.vatItemsField = value;
            }
        }
    }
}
