/*
 * Describes a lump-sum measure item whose values are all child elements rather than attributes.
 * Items nest through SubItems under the same element name as the root, so they form a tree of any
 * depth.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("总价措施项目子目")]
    public class LumpSumMeasureItem
    {
        [XmlElement("序号目录数据")]
        public SequenceCatalogData SequenceCatalog { get; set; }

        [XmlElement("总价措施项目编码")]
        public string MeasureCode { get; set; }

        [XmlElement("总价措施项目名称")]
        public string ItemName { get; set; }

        [XmlElement("总价措施项目计量单位")]
        public string MeasureUnit { get; set; }

        [XmlElement("总价措施项目计算基础")]
        public string CalculationBasis { get; set; }

        [XmlElement("总价措施项目费率")]
        public double FeeRate { get; set; }

        [XmlElement("总价措施项目合计金额")]
        public double TotalAmount { get; set; }

        [XmlElement("总价措施项目工作内容及包含范围")]
        public string WorkScopeContent { get; set; }

        /// <summary>
        /// XmlSerializer reads booleans by XML Schema rules, so this element's text must be true,
        /// false, 1 or 0.
        /// </summary>
        [XmlElement("总价措施项目是否要求明细")]
        public Boolean RequiresDetail { get; set; }

        [XmlElement("总价措施项目子目")]
        public List<LumpSumMeasureItem> SubItems { get; set; }
    }
}
