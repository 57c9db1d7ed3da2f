/*
 * Holds one row of the table of employer-supplied materials and equipment. Every value maps to an
 * XML attribute with a Chinese name. Text fields are strings, and the price and quantity fields
 * are doubles. When a document is read, a missing numeric attribute leaves 0. A non-numeric one
 * makes XmlSerializer throw InvalidOperationException.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("发包人提供材料和工程设备表")]
    public class SupplierProvidedMaterialTable
    {
        /// <summary>
        /// The sequence number is a string, so values such as "01" or "1.2" keep their written
        /// form.
        /// </summary>
        private String sequenceNo_;
        private String materialNo_;
        private String name_;
        private String specification_;
        private String unit_;
        /// <summary>
        /// Doubles are written in invariant format, for example 12.5 rather than "12,5", whatever
        /// the machine culture.
        /// </summary>
        private double unitPrice_;
        private double supplyQuantity_;
        /// <summary>
        /// The total price is stored independently and is never computed here. A unit price of 12.5
        /// and a supply quantity of 40 give a total of 500 only if the source wrote 500.
        /// </summary>
        private double totalPrice_;
        private String deliveryMethod_;
        private String deliveryPlace_;
        private String suppliedMaterialCategory_;
        private String qualityGrade_;
        private String remarks_;

        /// <summary>
        /// Null string attributes are omitted on output. Double attributes are always written, even
        /// when they are 0.
        /// </summary>
        [XmlAttribute("序号")]
        public String SequenceNo
        {
            get { return this.sequenceNo_; }
            set { this.sequenceNo_ = value; }
        }

        [XmlAttribute("材料号")]
        public String MaterialNo
        {
            get { return this.materialNo_; }
            set { this.materialNo_ = value; }
        }
        [XmlAttribute("名称")]
        public String Name
        {
            get { return this.name_; }
            set { this.name_ = value; }
        }
        [XmlAttribute("规格型号")]
        public String Specification
        {
            get { return this.specification_; }
            set { this.specification_ = value; }
        }
        [XmlAttribute("单位")]
        public String Unit
        {
            get { return this.unit_; }
            set { this.unit_ = value; }
        }
        [XmlAttribute("单价")]
        public double UnitPrice
        {
            get { return this.unitPrice_; }
            set { this.unitPrice_ = value; }
        }
        /// <summary>
        /// The supplied quantity may differ from any quantity elsewhere in the document. Nothing
        /// here links the two.
        /// </summary>
        [XmlAttribute("甲供数量")]
        public double SupplyQuantity
        {
            get { return this.supplyQuantity_; }
            set { this.supplyQuantity_ = value; }
        }
        [XmlAttribute("合价")]
        public double TotalPrice
        {
            get { return this.totalPrice_; }
            set { this.totalPrice_ = value; }
        }
        [XmlAttribute("交货方式")]
        public String DeliveryMethod
        {
            get { return this.deliveryMethod_; }
            set { this.deliveryMethod_ = value; }
        }
        [XmlAttribute("送达地点")]
        public String DeliveryPlace
        {
            get { return this.deliveryPlace_; }
            set { this.deliveryPlace_ = value; }
        }
        [XmlAttribute("甲供材料分类")]
        public String SuppliedMaterialCategory
        {
            get { return this.suppliedMaterialCategory_; }
            set { this.suppliedMaterialCategory_ = value; }
        }
        [XmlAttribute("质量等级")]
        public String QualityGrade
        {
            get { return this.qualityGrade_; }
            set { this.qualityGrade_ = value; }
        }
        [XmlAttribute("备注")]
        public String Remarks
        {
            get { return this.remarks_; }
            set { this.remarks_ = value; }
        }
    }
}
