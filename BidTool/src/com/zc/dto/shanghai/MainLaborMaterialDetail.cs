/*
 * Holds one main labor, material and machine detail. Unlike the attribute-based types, every value
 * here, including numbers, is a separate child element. The element names contain hyphens, which
 * XML names allow.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("主要人材机明细")]
    public class MainLaborMaterialDetail
    {
        private SequenceData sequenceData_;
        private String materialCode_;
        private String name_;
        private String category_;
        private String specification_;
        private String unit_;
        /// <summary>
        /// Numeric children must hold valid numbers. An empty element makes XmlSerializer throw,
        /// whereas an absent element leaves 0.
        /// </summary>
        private double quantity_;
        private double unitPrice_;
        /// <summary>
        /// The total price is stored as read and is not derived here. A quantity of 2.5 and a unit
        /// price of 40 give a total of 100 only if the source wrote 100.
        /// </summary>
        private double totalPrice_;
        /// <summary>
        /// The estimated unit price and estimated total price are a separate pair, also unlinked.
        /// Both are always written, so they appear as 0 when unset.
        /// </summary>
        private double estimatedUnitPrice_;
        private double estimatedTotalPrice_;
        /// <summary>
        /// The sequence data is a nested object, not a string, and it is omitted from the output
        /// when null.
        /// </summary>
        [XmlElement("序号数据")]
        public SequenceData SequenceData
        {
            set { this.sequenceData_ = value; }
            get { return this.sequenceData_; }
        }
        [XmlElement("人材机材料编码")]
        public String MaterialCode
        {
            set { this.materialCode_ = value; }
            get { return this.materialCode_; }
        }
        [XmlElement("人材机明细-名称")]
        public String Name
        {
            set { this.name_ = value; }
            get { return this.name_; }
        }
        [XmlElement("人材机明细-类别")]
        public String Category
        {
            set { this.category_ = value; }
            get { return this.category_; }
        }
        [XmlElement("人材机明细-规格型号")]
        public String Specification
        {
            set { this.specification_ = value; }
            get { return this.specification_; }
        }
        [XmlElement("人材机明细-单位")]
        public String Unit
        {
            set { this.unit_ = value; }
            get { return this.unit_; }
        }
        [XmlElement("人材机明细-数量")]
        public double Quantity
        {
            set { this.quantity_ = value; }
            get { return this.quantity_; }
        }
        [XmlElement("人材机明细-单价")]
        public double UnitPrice
        {
            set { this.unitPrice_ = value; }
            get { return this.unitPrice_; }
        }
        [XmlElement("人材机明细-合价")]
        public double TotalPrice
        {
            set { this.totalPrice_ = value; }
            get { return this.totalPrice_; }
        }
        [XmlElement("人材机明细-暂估单价")]
        public double EstimatedUnitPrice
        {
            set { this.estimatedUnitPrice_ = value; }
            get { return this.estimatedUnitPrice_; }
        }
        [XmlElement("人材机明细-暂估合价")]
        public double EstimatedTotalPrice
        {
            set { this.estimatedTotalPrice_ = value; }
            get { return this.estimatedTotalPrice_; }
        }
    }
}
