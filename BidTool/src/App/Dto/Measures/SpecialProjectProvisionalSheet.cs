/*
 * Describes two XML shapes for XmlSerializer. One is a sheet whose 专业工程暂估价明细 children load into a
 * list. The other is a single 总承包服务费项 element that keeps all its data in attributes. Neither class
 * has any logic: each property reads and writes its backing field directly, so values pass through
 * exactly as parsed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    /// <summary>
    /// 专业工程暂估价明细表
    /// </summary>
    [XmlRoot("专业工程暂估价明细表")]
    public class SpecialProjectProvisionalSheet
    {
        /// <summary>
        /// Filled from repeated 专业工程暂估价明细 elements that sit directly under the root, with no
        /// wrapping list element around them.
        /// </summary>
        private List<ProfessionalProvisionalSumDetail> specialProjectItems;
        /// <summary>
        /// 专业工程暂估价明细
        /// </summary>
        [XmlElement("专业工程暂估价明细")]
        public List<ProfessionalProvisionalSumDetail> SpecialProjectItems
        {
            get { return this.specialProjectItems; }
            set { this.specialProjectItems = value; }
        }
    }

    /// <summary>
    /// Can also be deserialized as a document on its own, with 总承包服务费项 as the root element name.
    /// </summary>
    [XmlRoot("总承包服务费项")]
    public class GeneralContractServiceFee
    {
        /// <summary>
        /// This is the only numeric field in the class. A 合价 attribute whose text is not a valid
        /// number makes deserialization fail, and a missing 合价 attribute reads as 0.
        /// </summary>
        private Double totalPrice;
        private String remarks;
        /// <summary>
        /// Quantity, unit price and the other text fields are kept as raw strings, so nothing
        /// checks that they are numeric on read. When one of these fields is null, no attribute is
        /// written for it.
        /// </summary>
        private String projectQuantity;
        private String sequenceNo;
        private String category;
        private String compositeUnitPrice;
        private String unit;
        private String itemName;
        /// <summary>
        /// 合价
        /// </summary>
        [XmlAttribute("合价")]
        public Double TotalPrice
        {
            get { return this.totalPrice; }
            set { this.totalPrice = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("备注")]
        public String Remarks
        {
            get { return this.remarks; }
            set { this.remarks = value; }
        }
        /// <summary>
        /// 工程量
        /// </summary>
        [XmlAttribute("工程数量")]
        public String ProjectQuantity
        {
            get { return this.projectQuantity; }
            set { this.projectQuantity = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("序号")]
        public String SequenceNo
        {
            get { return this.sequenceNo; }
            set { this.sequenceNo = value; }
        }
        /// <summary>
        /// 类别
        /// </summary>
        [XmlAttribute("类别")]
        public String Category
        {
            get { return this.category; }
            set { this.category = value; }
        }
        /// <summary>
        /// 综合单价
        /// </summary>
        [XmlAttribute("综合单价")]
        public String CompositeUnitPrice
        {
            get { return this.compositeUnitPrice; }
            set { this.compositeUnitPrice = value; }
        }
        /// <summary>
        /// 计量单位
        /// </summary>
        [XmlAttribute("计量单位")]
        public String Unit
        {
            get { return this.unit; }
            set { this.unit = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlAttribute("项目名称")]
        public String ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }
    }
}
