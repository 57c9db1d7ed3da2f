/*
 * Describes one unit project for XML: identifying text goes into attributes, and each kind of cost
 * table is a list whose items become repeated child elements. Each list is written flat, so two
 * Qdxm items give two sibling Qdxm elements with no wrapper, and a null list writes nothing. Some
 * item types, such as SelfDeclaredWorkGroup, add their own level of repeated detail elements below
 * these.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class UnitProjectInfo
    {
        /// <summary>
        /// All seven scalar fields are strings, so any of them left null is omitted from the
        /// element, and any missing attribute reads back as null.
        /// </summary>
        private string unitProjectCode;
        private string unitProjectName;
        private string workCategory;
        /// <summary>
        /// Softname, Dognum and Machinekey use XmlAttribute with no argument, so their attribute
        /// names are the property names themselves.
        /// </summary>
        private string softname;
        private string softwareSerial;
        private string dognum;
        private string machinekey;
        /// <summary>
        /// No list is created by this class, so a newly constructed instance has every list null,
        /// and callers must assign a list before adding items. The field and property names can
        /// change freely, because the XML depends only on the XmlElement names.
        /// </summary>
        private List<CostFile> _listFywj;
        private List<FeeSettlement> regulatoryTaxItems;
        private List<Qdxm> listingItems;
        private List<MeasureItems> _listCsxm;
        private List<Qtxm> _listQtxm;
        private List<ItemAmountSummary> _listZlje;
        private List<MaterialEstimate> _listClzg;
        private List<SpecialtyProvisionalSheet> specialtyEstimates;
        private List<JrgContainer> _listJrg;
        private List<SelfDeclaredWorkGroup> selfDeclaredWorkGroups;
        private List<SectionLabourMaterial> _listFbrgycl;
        private List<ContractorLaborMaterials> _listCbrgycl;
        private List<ResourceSummary> dailySchedules;
        private List<Zjxmjdkzffj> projectProgressPayments;
        /// <summary>
        /// 单位工程编号
        /// </summary>
        [XmlAttribute("Dwgcbh")]
        public string UnitProjectCode
        {
            get { return this.unitProjectCode; }
            set { this.unitProjectCode = value; }
        }
        /// <summary>
        /// 单位工程名称
        /// </summary>
        [XmlAttribute("Dwgcmc")]
        public string UnitProjectName
        {
            get { return this.unitProjectName; }
            set { this.unitProjectName = value; }
        }
        [XmlAttribute("Zylb")]
        public string WorkCategory
        {
            get { return this.workCategory; }
            set { this.workCategory = value; }
        }
        /// <summary>
        /// Renaming this property, Dognum or Machinekey renames the XML attribute too, and those
        /// values then read back as null from existing files.
        /// </summary>
        [XmlAttribute]
        public string Softname
        {
            get { return this.softname; }
            set { this.softname = value; }
        }
        [XmlAttribute("Softnum")]
        public string SoftwareSerial
        {
            get { return this.softwareSerial; }
            set { this.softwareSerial = value; }
        }
        [XmlAttribute]
        public string Dognum
        {
            get { return this.dognum; }
            set { this.dognum = value; }
        }
        [XmlAttribute]
        public string Machinekey
        {
            get { return this.machinekey; }
            set { this.machinekey = value; }
        }
        [XmlElement("Fywj")]
        public List<CostFile> listFywj
        {
            get { return this._listFywj; }
            set { this._listFywj = value; }
        }
        [XmlElement("Gfsj")]
        public List<FeeSettlement> RegulatoryTaxItems
        {
            get { return this.regulatoryTaxItems; }
            set { this.regulatoryTaxItems = value; }
        }
        /// <summary>
        /// 清单项目
        /// </summary>
        [XmlElement("Qdxm")]
        public List<Qdxm> ListingItems
        {
            get { return this.listingItems; }
            set { this.listingItems = value; }
        }

        /// <summary>
        /// 措施项目
        /// </summary>
        [XmlElement("Csxm")]
        public List<MeasureItems> listCsxm
        {
            get { return this._listCsxm; }
            set { this._listCsxm = value; }
        }
        /// <summary>
        /// 其它项目
        /// </summary>
        [XmlElement("Qtxm")]
        public List<Qtxm> listQtxm
        {
            get { return this._listQtxm; }
            set { this._listQtxm = value; }
        }
        [XmlElement("Zlje")]
        public List<ItemAmountSummary> listZlje
        {
            get { return this._listZlje; }
            set { this._listZlje = value; }
        }
        /// <summary>
        /// 材料暂估
        /// </summary>
        [XmlElement("Clzg")]
        public List<MaterialEstimate> listClzg
        {
            get { return this._listClzg; }
            set { this._listClzg = value; }
        }
        /// <summary>
        /// 专业工程暂估
        /// </summary>
        [XmlElement("Zygczg")]
        public List<SpecialtyProvisionalSheet> SpecialtyEstimates
        {
            get { return this.specialtyEstimates; }
            set { this.specialtyEstimates = value; }
        }
        [XmlElement("Jrg")]
        public List<JrgContainer> listJrg
        {
            get { return this._listJrg; }
            set { this._listJrg = value; }
        }
        /// <summary>
        /// Each SelfDeclaredWorkGroup becomes one Zcbfwf element, and its own items become ZcbfwfMx
        /// children inside it, which gives this table two levels of nesting.
        /// </summary>
        [XmlElement("Zcbfwf")]
        public List<SelfDeclaredWorkGroup> SelfDeclaredWorkGroups
        {
            get { return this.selfDeclaredWorkGroups; }
            set { this.selfDeclaredWorkGroups = value; }
        }
        /// <summary>
        /// 发包人供应材料
        /// </summary>
        [XmlElement("Fbrgycl")]
        public List<SectionLabourMaterial> listFbrgycl
        {
            get { return this._listFbrgycl; }
            set { this._listFbrgycl = value; }
        }
        /// <summary>
        /// 承包人供应材料
        /// </summary>
        [XmlElement("Cbrgycl")]
        public List<ContractorLaborMaterials> listCbrgycl
        {
            get { return this._listCbrgycl; }
            set { this._listCbrgycl = value; }
        }
        /// <summary>
        /// The Rcjhz element name ties this list to ResourceSummary items, so changing the declared
        /// item type changes how every Rcjhz child is read and written.
        /// </summary>
        [XmlElement("Rcjhz")]
        public List<ResourceSummary> DailySchedules
        {
            get { return this.dailySchedules; }
            set { this.dailySchedules = value; }
        }
        /// <summary>
        /// The tag comes from the attribute argument, not from the item type, even though both are
        /// called Zjxmjdkzffj here.
        /// </summary>
        [XmlElement("Zjxmjdkzffj")]
        public List<Zjxmjdkzffj> ProjectProgressPayments
        {
            get { return this.projectProgressPayments; }
            set { this.projectProgressPayments = value; }
        }
    }
}
