/*
 * Defines two XML-mapped containers for a bill of quantities. One groups the other-items list with
 * four supporting tables, and the other holds section headings and priced item lines. Both are
 * property bags with no logic, and XmlSerializer reads and writes them through the public
 * properties using the Chinese names given in the attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace App.Dto.Measures  {
    #region
    /// <summary>其它项目表</summary>
    [XmlRoot("其他项目表")]
    public class OtherItemsTable {
        /// <summary>
        /// Backs OtherItemList. XmlElement on a List makes each entry its own repeated 其他项目清单
        /// element, with no wrapping container.
        /// </summary>
        private List<OtherItemList> list;
        /// <summary>
        /// Each of these four tables is written as one child element when set, and a null reference
        /// is left out of the output.
        /// </summary>
        private ContractorServiceFeeTable contractorServiceFeeTable;
        private ProvisionalSumDetailTable provisionalSumDetail;
        private SpecialProjectProvisionalSheet specialtyProvisionalPriceDetail;
        private DayworkTable dayworkTable;

        /// <summary>其他项目清单</summary>
        [XmlElement("其他项目清单")]
        public List<OtherItemList> OtherItemList {
            get { return this.list; }
            set { this.list = value; }
        }

        /// <summary>总承包服务费项目表</summary>
        [XmlElement("总承包服务费项目表")]
        public ContractorServiceFeeTable ContractorServiceFeeTable {
            get { return this.contractorServiceFeeTable; }
            set { this.contractorServiceFeeTable = value; }
        }

        /// <summary>暂列金额明细表</summary>
        [XmlElement("暂列金额明细表")]
        public ProvisionalSumDetailTable ProvisionalSumDetail {
            get { return provisionalSumDetail; }
            set { provisionalSumDetail = value; }
        }
        /// <summary>专业工程暂估价明细</summary>
        [XmlElement("专业工程暂估价明细表")]
        public SpecialProjectProvisionalSheet SpecialtyProvisionalPriceDetail {
            get { return this.specialtyProvisionalPriceDetail; }
            set { this.specialtyProvisionalPriceDetail = value; }
        }
        /// <summary>计日工表</summary>
        [XmlElement("计日工表")]
        public DayworkTable DayworkTable {
            get { return this.dayworkTable; }
            set { this.dayworkTable = value; }
        }
    }

        
    /// <summary>分部分项表</summary>
    [XmlRoot("分部分项表")]
    public class ItemBreakdownTable {
        /// <summary>
        /// Headings and item lines are two independent flat lists, and nothing in this class links
        /// an item to its heading.
        /// </summary>
        private List<SectionHeading> itemHeadings;
        private List<BoqItem> itemList;


        /// <summary>分部分项标题</summary>
        [XmlElement("分部分项标题")]
        public List<SectionHeading> ItemHeadings {
            get { return this.itemHeadings; }
            set { this.itemHeadings = value; }
        }

        /// <summary>分部分项清单</summary>
        [XmlElement("分部分项清单")]
        public List<BoqItem> ItemList {
            get { return itemList; }
            set { itemList = value; }
        }
    }
    #endregion
}
