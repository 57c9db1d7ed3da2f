/*
 * Maps one unit-project section of an exchange file to XML using short explicit tags.
 * UnitProjectInfo is the hub. Seven string attributes identify the unit project and the producing
 * software, and fourteen list properties each serialize as repeated child elements, one per entry,
 * with no wrapper. ContractorServiceFees is one of those child types and holds its own repeated
 * list of ZcbfwfMx entries. ResourceQuantityDetail is a leaf record holding a resource id plus
 * numeric content and price attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace com.zc.dto.Measurement
{
    /// <summary>总承包服务费</summary>
    public class ContractorServiceFees
    {
        /// <summary>
        /// With XmlElement on the list, each entry is written as a sibling ZcbfwfMx element
        /// directly under this object's element.
        /// </summary>
        private List<ZcbfwfMx> serviceFeeItems;

        /// <summary>工程项目总承包服务费</summary>
        [XmlElement("ZcbfwfMx")]
        public List<ZcbfwfMx> ServiceFeeItems
        {
            get { return this.serviceFeeItems; }
            set { this.serviceFeeItems = value; }
        }
    }

    /// <summary>单位工程信息</summary>
    public class UnitProjectInfo
    {
        private string unitProjectCode;
        private string unitProjectName;
        private string professionType;
        private string softName;
        private string softNum;
        private string dogNum;
        private string machineKey;
        /// <summary>
        /// Each list below serializes as repeated elements named by its XmlElement tag, placed
        /// directly under the unit project element. An empty list and a null list both produce no
        /// elements.
        /// </summary>
        private List<ExpenseFile> expenseFiles;
        private List<Gfsj> regulationFees;
        private List<BillItemGroup> itemEntries;
        private List<MeasureItem> measureItems;
        private List<OtherItems> otherItems;
        private List<ProvisionalSum> provisionalSums;
        private List<MaterialAdjustmentList> materialAdjustments;
        private List<MajorWorkCost> specialtyEstimates;
        private List<ProjectGroup> projectGroups;
        private List<ContractorServiceFees> serviceFeeEntries;
        private List<ProvidedSupplyList> providedSupplies;
        private List<ResourceItemList> resourceItems;
        private List<LaborMachineSummary> resourceSummary;
        private List<ProgressPaymentFile> projectAdvancePayments;
        /// <summary>单位工程编号</summary>
        [XmlAttribute("Dwgcbh")]
        public string UnitProjectCode
        {
            get { return unitProjectCode; }
            set { this.unitProjectCode = value; }
        }

        /// <summary>单位工程名称</summary>
        [XmlAttribute("Dwgcmc")]
        public string UnitProjectName
        {
            get { return this.unitProjectName; }
            set { this.unitProjectName = value; }
        }

        /// <summary>
        /// Zylb holds the profession type as free text, and nothing here limits it to a fixed set
        /// of values.
        /// </summary>
        [XmlAttribute("Zylb")]
        public string ProfessionType
        {
            get { return this.professionType; }
            set { this.professionType = value; }
        }

        /// <summary>
        /// No name is given here or on the next three properties, so the attribute names are the
        /// property names themselves: SoftName, SoftNum, DogNum and MachineKey. Renaming any of
        /// these properties changes the XML, and existing files with the old name would no longer
        /// map to them.
        /// </summary>
        [XmlAttribute]
        public string SoftName
        {
            get { return softName; }
            set { this.softName = value; }
        }

        [XmlAttribute]
        public string SoftNum
        {
            get { return this.softNum; }
            set { this.softNum = value; }
        }

        [XmlAttribute]
        public string DogNum
        {
            get { return this.dogNum; }
            set { this.dogNum = value; }
        }

        [XmlAttribute]
        public string MachineKey
        {
            get { return this.machineKey; }
            set { this.machineKey = value; }
        }

        /// <summary>费用文件</summary>
        [XmlElement("Fywj")]
        public List<ExpenseFile> listFywj
        {
            // The property is named listFywj while its field is expenseFiles. The XML tag Fywj
            // comes from the attribute, not from either name.
            get { return this.expenseFiles; }
            set { this.expenseFiles = value; }
        }

        /// <summary>规费</summary>
        [XmlElement("Gfsj")]
        public List<Gfsj> RegulationFees
        {
            get { return this.regulationFees; }
            set { this.regulationFees = value; }
        }

        /// <summary>清单项目</summary>
        [XmlElement("Qdxm")]
        public List<BillItemGroup> ItemEntries
        {
            get { return this.itemEntries; }
            set { this.itemEntries = value; }
        }

        /// <summary>措施项目</summary>
        [XmlElement("Csxm")]
        public List<MeasureItem> listCsxm
        {
            get { return this.measureItems; }
            set { this.measureItems = value; }
        }

        /// <summary>其他项目</summary>
        [XmlElement("Qtxm")]
        public List<OtherItems> listQtxm
        {
            get { return this.otherItems; }
            set { this.otherItems = value; }
        }

        /// <summary>暂列金额</summary>
        [XmlElement("Zlje")]
        public List<ProvisionalSum> listZlje
        {
            get { return this.provisionalSums; }
            set { this.provisionalSums = value; }
        }

        /// <summary>材料暂估</summary>
        [XmlElement("Clzg")]
        public List<MaterialAdjustmentList> listClzg
        {
            get { return this.materialAdjustments; }
            set { this.materialAdjustments = value; }
        }

        /// <summary>专业工程暂估</summary>
        [XmlElement("Zygczg")]
        public List<MajorWorkCost> SpecialtyEstimates
        {
            get { return this.specialtyEstimates; }
            set { this.specialtyEstimates = value; }
        }

        /// <summary>计日工</summary>
        [XmlElement("Jrg")]
        public List<ProjectGroup> listJrg
        {
            get { return this.projectGroups; }
            set { this.projectGroups = value; }
        }

        /// <summary>总承包服务费</summary>
        [XmlElement("Zcbfwf")]
        public List<ContractorServiceFees> ServiceFeeEntries
        {
            // Each Zcbfwf element maps to one ContractorServiceFees, which holds its own ZcbfwfMx
            // list, giving two levels of repetition. For example, two Zcbfwf elements with three
            // ZcbfwfMx each read into a list of 2 entries, each holding 3 items.
            get { return this.serviceFeeEntries; }
            set { this.serviceFeeEntries = value; }
        }

        /// <summary>发包人供应材料</summary>
        [XmlElement("Fbrgycl")]
        public List<ProvidedSupplyList> listFbrgycl
        {
            get { return this.providedSupplies; }
            set { this.providedSupplies = value; }
        }

        /// <summary>承包人供应材料</summary>
        [XmlElement("Cbrgycl")]
        public List<ResourceItemList> listCbrgycl
        {
            get { return this.resourceItems; }
            set { this.resourceItems = value; }
        }

        /// <summary>
        /// The Rcjhz tag here and the Zjxmjdkzffj tag below are set explicitly, so these property
        /// names can change without affecting the XML.
        /// </summary>
        [XmlElement("Rcjhz")]
        public List<LaborMachineSummary> ResourceSummary
        {
            get { return this.resourceSummary; }
            set { this.resourceSummary = value; }
        }

        [XmlElement("Zjxmjdkzffj")]
        public List<ProgressPaymentFile> ProjectAdvancePayments
        {
            get { return this.projectAdvancePayments; }
            set { this.projectAdvancePayments = value; }
        }
    }

    /// <summary>措施项目的CSXMDERCJHL_MX</summary>
    public class ResourceQuantityDetail
    {
        /// <summary>
        /// The id is a plain string, and nothing here checks that it matches any resource. The
        /// record stores content and unit price only, not their product.
        /// </summary>
        private string resourceId;
        /// <summary>
        /// Doubles are value types, so both attributes are always written, as 0 when unset. A
        /// missing attribute reads back as 0, and non-numeric text makes deserialization throw.
        /// XmlSerializer formats numbers with the invariant culture, so 1.5 is written as 1.5
        /// whatever the machine culture is.
        /// </summary>
        private double resourceQuantity;
        private double resourcePrice;
        /// <summary>人材机ID</summary>
        [XmlAttribute("RcjId")]
        public string ResourceId
        {
            get { return this.resourceId; }
            set { this.resourceId = value; }
        }

        /// <summary>含量</summary>
        [XmlAttribute("Rcjhl")]
        public double ResourceQuantity
        {
            get { return this.resourceQuantity; }
            set { this.resourceQuantity = value; }
        }

        /// <summary>单价</summary>
        [XmlAttribute("Rcjhj")]
        public double ResourcePrice
        {
            get { return this.resourcePrice; }
            set { this.resourcePrice = value; }
        }
    }
}
