/*
 * Maps two pricing summary tables to XML for XmlSerializer. Each keeps its table name as an
 * attribute and its body in a single data child element. The bill summary table adds seven more
 * header attributes: project name, tender number, the two units, inquiry file type, base price
 * version and tax method. All values are plain strings, so nothing here parses or validates them,
 * and each attribute is written exactly as it was set.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Budget
{
    /// <summary>工程量清单总价汇总表</summary>
    [XmlRoot("工程量清单总价汇总表")]
    public class BillSummaryTable
    {
        /// <summary>
        /// Header values map to attributes on the table's start tag, so each one is a single string
        /// that cannot hold child structure. A null string is not written at all.
        /// </summary>
        private string tableName;
        /// <summary>
        /// This is the only child element of the table, and it holds the body under the tag data.
        /// </summary>
        private Data dataSection;
        private string projectName;
        private string tenderNumber;
        private string constructionUnit;
        private string preparingUnit;
        private string inquiryFileType;
        /// <summary>
        /// The version is kept as text, so it is stored and compared verbatim rather than parsed
        /// into parts.
        /// </summary>
        private string budgetPriceVersion;
        private string taxMethod;

        /// <summary>表名称</summary>
        [XmlAttribute("表名称")]
        public string TableName
        {
            get { return this.tableName; }
            set { this.tableName = value; }
        }

        /// <summary>数据</summary>
        [XmlElement("data")]
        public Data DataSection
        {
            get { return this.dataSection; }
            set { this.dataSection = value; }
        }

        /// <summary>工程项目名称</summary>
        [XmlAttribute("工程项目名称")]
        public string ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }

        /// <summary>招标编号</summary>
        [XmlAttribute("招标编号")]
        public string TenderNumber
        {
            get { return this.tenderNumber; }
            set { this.tenderNumber = value; }
        }

        /// <summary>建设单位</summary>
        [XmlAttribute("建设单位")]
        public string ConstructionUnit
        {
            get { return this.constructionUnit; }
            set { this.constructionUnit = value; }
        }

        /// <summary>编制单位</summary>
        [XmlAttribute("编制单位")]
        public string PreparingUnit
        {
            get { return this.preparingUnit; }
            set { this.preparingUnit = value; }
        }

        /// <summary>询标文件类型</summary>
        [XmlAttribute("询标文件类型")]
        public string InquiryFileType
        {
            get { return this.inquiryFileType; }
            set { this.inquiryFileType = value; }
        }

        /// <summary>预算基价版本</summary>
        [XmlAttribute("预算基价版本")]
        public string BudgetPriceVersion
        {
            get { return this.budgetPriceVersion; }
            set { this.budgetPriceVersion = value; }
        }

        /// <summary>计税方法</summary>
        [XmlAttribute("计税方法")]
        public string TaxMethod
        {
            get { return this.taxMethod; }
            set { this.taxMethod = value; }
        }
    }

    /// <summary>分部分项工程项目清单计价合计表</summary>
    [XmlRoot("分部分项工程项目清单计价合计表")]
    public class ItemListPricingTable
    {
        /// <summary>
        /// Uses the same table-name attribute and data element layout as BillSummaryTable, but has
        /// none of its header attributes.
        /// </summary>
        private string tableName;
        private Data dataSection;

        /// <summary>表名称</summary>
        [XmlAttribute("表名称")]
        public string TableName
        {
            get { return this.tableName; }
            set { this.tableName = value; }
        }

        /// <summary>数据</summary>
        [XmlElement("data")]
        public Data DataSection
        {
            get { return this.dataSection; }
            set { this.dataSection = value; }
        }
    }
}
