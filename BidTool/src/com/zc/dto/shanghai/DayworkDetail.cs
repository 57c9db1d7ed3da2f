/*
 * Represents one row of a daywork table in XML whose element names are Chinese text with hyphens,
 * which XML allows in names. The row links to its position through a nested SequenceData element.
 * It then carries resource code, type, name and unit as strings, and quantity, unit price and
 * total as numbers. Nothing here multiplies quantity by price, so Total is whatever the source
 * file held.
 */
namespace com.zc.dto.shanghai {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlRootAttribute("计日工表明细")]
    public class DayworkDetail {
        
        private SequenceData sequenceDataField;
        
        private string resourceCodeField;
        
        private string resourceTypeField;
        
        private string nameField;
        
        private string unitField;
        
        private double quantityField;
        
        private double unitPriceField;
        
        private double totalField;
        
        /// <summary>
        /// Uses the same element name as SequenceData's own root attribute, so the element looks
        /// the same whether SequenceData is nested here or serialized alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("序号数据")]
        public SequenceData SequenceData {
            get {
                return this.sequenceDataField;
            }
            set {
                this.sequenceDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项人材机编码")]
        public string ResourceCode {
            get {
                return this.resourceCodeField;
            }
            set {
                this.resourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项人材机类型")]
        public string ResourceType {
            get {
                return this.resourceTypeField;
            }
            set {
                this.resourceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项-名称")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项-单位")]
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <summary>
        /// Numeric elements are always written, 0 included; an empty or non-numeric element makes
        /// deserialization fail rather than defaulting to 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项-数量")]
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项-综合单价")]
        public double UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        /// <summary>
        /// Stored as read; for example, Quantity 2 and UnitPrice 150 do not force Total to 300.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("计日工表明细项-合价")]
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
