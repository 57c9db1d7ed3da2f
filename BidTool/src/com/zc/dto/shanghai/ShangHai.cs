/*
 * Maps three XML blocks with Chinese element names. The first is a unit price analysis detail that
 * pairs a composition with a labor, material and machine breakdown. The second is a project-level
 * VAT item list, and the third is a single project. SingleProject is the largest: it carries
 * sequence data, a name, a repeated list of unit projects, and one child element each for
 * measures, other items, fees, tax and VAT. All three are property bags for XmlSerializer with no
 * logic.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace com.zc.dto.shanghai  {
    /// <summary>综合单价分析明细</summary>
    [XmlRoot("综合单价分析明细")]
    public class UnitPriceAnalysisDetail {
        /// <summary>
        /// Each of the two parts is a single child element, and a null part is omitted when
        /// writing.
        /// </summary>
        private UnitPriceComposition unitPriceComposition;
        private LaborMaterialMachineDetail laborMaterialMachineDetail;
        
        /// <summary>综合单价组成</summary>
        [XmlElement("综合单价组成")]
        public UnitPriceComposition UnitPriceComposition {
            get { return this.unitPriceComposition; }
            set { this.unitPriceComposition = value; }
        }

        /// <summary>人工材料机械明细</summary>
        [XmlElement("人工材料机械明细")]
        public LaborMaterialMachineDetail LaborMaterialMachineDetail {
            get { return this.laborMaterialMachineDetail; }
            set { this.laborMaterialMachineDetail = value; }
        }
    }

    //工程项目-增值税项目
    #region
    [XmlRoot("工程项目-增值税项目")]
    public class ProjectVatItems {
        /// <summary>
        /// Entries are written as repeated 增值税项目明细 elements directly under the root, with no
        /// wrapper element.
        /// </summary>
        private List<VatItemDetail> vatItemList;
        
        /// <summary>增值税项目明细</summary>
        [XmlElement("增值税项目明细")]
        public List<VatItemDetail> VatItemList {
            get { return this.vatItemList; }
            set { this.vatItemList = value; }
        }
    }
    #endregion

    //单项工程
    #region
    [XmlRoot("单项工程")]
    public class SingleProject {
        private SequenceData sequenceData;
        private string singleProjectName;
        /// <summary>
        /// Only the unit project list repeats here; the sequence data, the name and the five
        /// summary sections are each one element.
        /// </summary>
        private List<UnitProject> unitProjects;
        private UnitProjectMeasures2 measureItems;
        private SingleProjectOtherItems otherItems;
        private SingleProjectFeeItems feeItems;
        private UnitProjectTaxItems2 taxItems;
        private UnitProjectVatItems2 vatItems;
        
        /// <summary>序号数据</summary>
        [XmlElement("序号数据")]
        public SequenceData SequenceData {
            get { return this.sequenceData; }
            set { this.sequenceData = value; }
        }

        /// <summary>单项工程名称</summary>
        [XmlElement("单项工程名称")]
        public string SingleProjectName {
            get { return this.singleProjectName; }
            set { this.singleProjectName = value; }
        }

        /// <summary>单位工程</summary>
        [XmlElement("单位工程")]
        public List<UnitProject> listDwgc {
            // The property is named listDwgc while its field is unitProjects. The tag comes from
            // the XmlElement attribute, so each unit project becomes one 单位工程 element.
            get { return unitProjects; }
            set { unitProjects = value; }
        }

        /// <summary>单项工程-措施项目</summary>
        [XmlElement("单项工程-措施项目")]
        public UnitProjectMeasures2 MeasureItems {
            // The measures, tax and VAT types carry UnitProject names with a 2 suffix even though
            // they sit under a single project. The XML tag comes only from the attribute on each
            // property.
            get { return this.measureItems; }
            set { this.measureItems = value; }
        }

        /// <summary>单项工程-其他项目</summary>
        [XmlElement("单项工程-其他项目")]
        public SingleProjectOtherItems OtherItems {
            get { return this.otherItems; }
            set { this.otherItems = value; }
        }

        /// <summary>单项工程-规费项目</summary>
        [XmlElement("单项工程-规费项目")]
        public SingleProjectFeeItems FeeItems {
            get { return this.feeItems; }
            set { this.feeItems = value; }
        }

        /// <summary>单项工程-税金项目</summary>
        [XmlElement("单项工程-税金项目")]
        public UnitProjectTaxItems2 TaxItems {
            get { return this.taxItems; }
            set { this.taxItems = value; }
        }

        /// <summary>单项工程-增值税项目</summary>
        [XmlElement("单项工程-增值税项目")]
        public UnitProjectVatItems2 VatItems {
            get { return this.vatItems; }
            set { this.vatItems = value; }
        }
    }
    #endregion
    
}
