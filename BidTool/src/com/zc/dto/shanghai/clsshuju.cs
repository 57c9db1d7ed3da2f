/*
 * Maps fee and tax detail records and their collections to XML with Chinese element names, for
 * XmlSerializer. Every value here is a child element rather than an attribute. Each detail record
 * holds a catalog object, text fields and two doubles, and each collection class holds one
 * repeated detail element under its own root name. Amounts, rates and calculation bases pass
 * through exactly as read or set.
 */
namespace com.zc.dto.shanghai
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlRoot applies only when a TaxItemDetail is the top-level object; inside the collections
    /// below, the element name comes from their XmlElement, which uses the same string, so
    /// standalone and listed items look alike.
    /// </summary>
    [XmlRoot("税金项目明细")]
    public class TaxItemDetail
    {

        private SequenceCatalogData serialCatalog;

        private string itemName;

        private string calcBase;

        /// <summary>
        /// Rate and Amount are separate doubles, and nothing here recomputes the amount from the
        /// base and rate; both are always written, as 0 when unset.
        /// </summary>
        private double rate;

        private double amount;

        /// <summary>
        /// A null SerialCatalog writes no element, and a missing element reads back as null, so
        /// callers must check it before using its members.
        /// </summary>
        [XmlElement("序号目录数据")]
        public SequenceCatalogData SerialCatalog
        {
            get
            {
                return this.serialCatalog;
            }
            set
            {
                this.serialCatalog = value;
            }
        }

        [XmlElement("税金项目明细项名称")]
        public string ItemName
        {
            get
            {
                return this.itemName;
            }
            set
            {
                this.itemName = value;
            }
        }

        [XmlElement("税金项目明细项计算基础")]
        public string CalcBase
        {
            get
            {
                return this.calcBase;
            }
            set
            {
                this.calcBase = value;
            }
        }

        [XmlElement("税金项目明细项费率")]
        public double Rate
        {
            get
            {
                return this.rate;
            }
            set
            {
                this.rate = value;
            }
        }

        [XmlElement("税金项目明细项金额")]
        public double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }
    }
    /// <summary>
    /// Same layout as TaxItemDetail plus an ItemCode element; names must match exactly, because
    /// unrecognised elements are skipped and their fields stay null or 0.
    /// </summary>
    [XmlRoot("规费项目明细")]
    public class FeeItemDetail
    {

        private SequenceCatalogData serialCatalog;

        private string itemCode;

        private string itemName;

        private string calcBase;

        private double rate;

        private double amount;

        [XmlElement("序号目录数据")]
        public SequenceCatalogData SerialCatalog
        {
            get
            {
                return this.serialCatalog;
            }
            set
            {
                this.serialCatalog = value;
            }
        }

        [XmlElement("规费项目明细项编码")]
        public string ItemCode
        {
            get
            {
                return this.itemCode;
            }
            set
            {
                this.itemCode = value;
            }
        }

        [XmlElement("规费项目明细项名称")]
        public string ItemName
        {
            get
            {
                return this.itemName;
            }
            set
            {
                this.itemName = value;
            }
        }

        [XmlElement("规费项目明细项计算基础")]
        public string CalcBase
        {
            get
            {
                return this.calcBase;
            }
            set
            {
                this.calcBase = value;
            }
        }

        [XmlElement("规费项目明细项费率")]
        public double Rate
        {
            get
            {
                return this.rate;
            }
            set
            {
                this.rate = value;
            }
        }

        [XmlElement("规费项目明细项金额")]
        public double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }
    }
    /// <summary>
    /// ProjectTaxItems and UnitProjectTaxItems2 map the same content under different root element
    /// names, so a file of one kind fails to deserialize with the other's serializer.
    /// </summary>
    [XmlRoot("工程项目-税金项目")]
    public class ProjectTaxItems
    {

        private List<TaxItemDetail> taxItems;

        [XmlElement("税金项目明细")]
        public List<TaxItemDetail> listSjxm
        {
            get
            {
                return this.taxItems;
            }
            set
            {
                this.taxItems = value;
            }
        }
    }
    [XmlRoot("单项工程-增值税项目")]
    public class UnitProjectVatItems2
    {

        /// <summary>
        /// Null until assigned; a null or an empty list writes the root element with no children.
        /// </summary>
        private List<VatItemDetail> vatItems;

        [XmlElement("增值税项目明细")]
        public List<VatItemDetail> listZzsxm
        {
            get
            {
                return this.vatItems;
            }
            set
            {
                this.vatItems = value;
            }
        }
    }
    [XmlRoot("单项工程-税金项目")]
    public class UnitProjectTaxItems2
    {

        private List<TaxItemDetail> taxItems;

        [XmlElement("税金项目明细")]
        public List<TaxItemDetail> listSjxm
        {
            get
            {
                return this.taxItems;
            }
            set
            {
                this.taxItems = value;
            }
        }
    }
}
