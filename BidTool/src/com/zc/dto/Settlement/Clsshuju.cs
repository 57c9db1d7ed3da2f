/*
 * Defines XmlSerializer mappings for a bidding document. JingJiBiao carries section-level text
 * attributes and five repeated child collections, one of them made of control-price records. The
 * other types are priced lines with many fee doubles and nested lists, and two wrappers that each
 * hold a single repeated child element. All state sits in private fields behind public get/set
 * pairs that the serializer calls while reading and writing, so no call order applies. Amounts are
 * stored as given, and nothing here checks that component fees add up to any composite or total.
 */
namespace com.zc.dto.Settlement
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer relies on the implicit public parameterless constructor; adding a constructor
    /// with parameters without also declaring a parameterless one stops the serializer from
    /// handling this type.
    /// </summary>
    [XmlType("ZhaoBiaoKzXx")]
    public class BiddingControlInfo
    {

        /// <summary>
        /// String fields stay null until set, and XmlSerializer leaves null string attributes out
        /// entirely, so an unset name produces no attribute rather than an empty one.
        /// </summary>
        private string bidPreparer;

        private string bidReviewer;

        private string bidPreparerUnit;

        private string bidReviewerUnit;

        private string compiler;

        private string compileTime;

        private string reviewer;

        private string reviewTime;

        private double bidControlAmount;

        private double totalPrice;

        private double safetyFee;

        private double regulatoryFee;

        private double bidAgencyFee;

        /// <summary>
        /// Most attributes here name their XML attribute explicitly, so those C# properties can be
        /// renamed without changing the format; Bztime and Fhtime are the exceptions.
        /// </summary>
        [XmlAttribute("Zbr")]
        public string BidPreparer
        {
            get
            {
                return this.bidPreparer;
            }
            set
            {
                this.bidPreparer = value;
            }
        }

        [XmlAttribute("Zxr")]
        public string BidReviewer
        {
            get
            {
                return this.bidReviewer;
            }
            set
            {
                this.bidReviewer = value;
            }
        }

        [XmlAttribute("Zbrdb")]
        public string BidPreparerUnit
        {
            get
            {
                return this.bidPreparerUnit;
            }
            set
            {
                this.bidPreparerUnit = value;
            }
        }

        [XmlAttribute("Zxrdb")]
        public string BidReviewerUnit
        {
            get
            {
                return this.bidReviewerUnit;
            }
            set
            {
                this.bidReviewerUnit = value;
            }
        }

        [XmlAttribute("Bzr")]
        public string Compiler
        {
            get
            {
                return this.compiler;
            }
            set
            {
                this.compiler = value;
            }
        }

        /// <summary>
        /// This XmlAttribute has no name, so the XML attribute is literally Bztime and renaming the
        /// property breaks files already written. The value stays text, so any date or time format
        /// in the file passes through unparsed and unchecked.
        /// </summary>
        [XmlAttribute]
        public string Bztime
        {
            get
            {
                return this.compileTime;
            }
            set
            {
                this.compileTime = value;
            }
        }

        [XmlAttribute("Fhr")]
        public string Reviewer
        {
            get
            {
                return this.reviewer;
            }
            set
            {
                this.reviewer = value;
            }
        }

        /// <summary>
        /// As with Bztime, the attribute name is the property name Fhtime and the text is never
        /// parsed as a time.
        /// </summary>
        [XmlAttribute]
        public string Fhtime
        {
            get
            {
                return this.reviewTime;
            }
            set
            {
                this.reviewTime = value;
            }
        }

        /// <summary>
        /// Doubles are written with XmlConvert, so output ignores the current culture: 1250.5
        /// becomes Zbkzj="1250.5" even where the local decimal separator is a comma. Text that is
        /// not a valid number makes deserialization fail instead of yielding 0.
        /// </summary>
        [XmlAttribute("Zbkzj")]
        public double BidControlAmount
        {
            get
            {
                return this.bidControlAmount;
            }
            set
            {
                this.bidControlAmount = value;
            }
        }

        /// <summary>
        /// Zgj is also the attribute name for TotalPrice in UnitPriceCalcDetail, so the same name
        /// carries a total on both kinds of element.
        /// </summary>
        [XmlAttribute("Zgj")]
        public double TotalPrice
        {
            get
            {
                return this.totalPrice;
            }
            set
            {
                this.totalPrice = value;
            }
        }

        [XmlAttribute("Aqwmf")]
        public double SafetyFee
        {
            get
            {
                return this.safetyFee;
            }
            set
            {
                this.safetyFee = value;
            }
        }

        [XmlAttribute("Gf")]
        public double RegulatoryFee
        {
            get
            {
                return this.regulatoryFee;
            }
            set
            {
                this.regulatoryFee = value;
            }
        }

        /// <summary>
        /// No Specified flag exists, so a record built without this fee still writes Zbdlf="0", and
        /// a reader cannot tell an absent fee from a zero one.
        /// </summary>
        [XmlAttribute("Zbdlf")]
        public double BidAgencyFee
        {
            get
            {
                return this.bidAgencyFee;
            }
            set
            {
                this.bidAgencyFee = value;
            }
        }
    }
    /// <summary>
    /// Maps a Jrg element whose only mapped content is repeated JrgBt children, which become
    /// listJrgBt items in document order.
    /// </summary>
    [XmlType("Jrg")]
    public class JrgContainer
    {

        /// <summary>
        /// Left null until assigned; serializing a JrgContainer with this still null writes an
        /// empty Jrg element.
        /// </summary>
        private List<DayworkSheet> dayworkSheets;

        [XmlElement("JrgBt")]
        public List<DayworkSheet> listJrgBt
        {
            get
            {
                return this.dayworkSheets;
            }
            set
            {
                this.dayworkSheets = value;
            }
        }
    }
    /// <summary>
    /// Has neither XmlType nor XmlRoot, so as the top-level object its element name is the class
    /// name JingJiBiao, and renaming the class changes the root element. Scalars become attributes
    /// and each list becomes a run of same-named child elements with no wrapper.
    /// </summary>
    public class JingJiBiao
    {

        private string sectionNumber;

        private string projectName;

        private string pricingMethod;

        private string feeSchedule;

        /// <summary>
        /// All five lists start null and no member creates them; a null list writes nothing, so a
        /// JingJiBiao with only its attributes set serializes to one element carrying those
        /// attributes.
        /// </summary>
        private List<BiddingControlInfo> biddingControlInfos;

        private List<OtherInfo> otherInfos;

        private List<BidInfo> bidInfos;

        private List<TouBiaoXx> tenderInfos;

        private List<Dxgcxx> singleProjects;

        /// <summary>
        /// Unnamed XmlAttribute: the wire name is the property name BiaoDuanNO, so this property
        /// cannot be renamed without changing the format.
        /// </summary>
        [XmlAttribute]
        public string BiaoDuanNO
        {
            get
            {
                return this.sectionNumber;
            }
            set
            {
                this.sectionNumber = value;
            }
        }

        [XmlAttribute("Xmmc")]
        public string ProjectName
        {
            get
            {
                return this.projectName;
            }
            set
            {
                this.projectName = value;
            }
        }

        [XmlAttribute("Jsfs")]
        public string PricingMethod
        {
            get
            {
                return this.pricingMethod;
            }
            set
            {
                this.pricingMethod = value;
            }
        }

        [XmlAttribute("Qdgf")]
        public string FeeSchedule
        {
            get
            {
                return this.feeSchedule;
            }
            set
            {
                this.feeSchedule = value;
            }
        }

        /// <summary>
        /// Repeated ZhaoBiaoKzXx children map to BiddingControlInfo records; the element name
        /// written comes from this XmlElement, which matches that type's XmlType name.
        /// </summary>
        [XmlElement("ZhaoBiaoKzXx")]
        public List<BiddingControlInfo> listZhaoBiaoKzXx
        {
            get
            {
                return this.biddingControlInfos;
            }
            set
            {
                this.biddingControlInfos = value;
            }
        }

        [XmlElement("QtXinXi")]
        public List<OtherInfo> listQtXinXi
        {
            get
            {
                return this.otherInfos;
            }
            set
            {
                this.otherInfos = value;
            }
        }

        [XmlElement("ZhaoBiaoXx")]
        public List<BidInfo> listZhaoBiaoXx
        {
            get
            {
                return this.bidInfos;
            }
            set
            {
                this.bidInfos = value;
            }
        }

        [XmlElement("TouBiaoXx")]
        public List<TouBiaoXx> listTouBiaoXx
        {
            get
            {
                return this.tenderInfos;
            }
            set
            {
                this.tenderInfos = value;
            }
        }

        [XmlElement("Dxgcxx")]
        public List<Dxgcxx> listDxgcxx
        {
            get
            {
                return this.singleProjects;
            }
            set
            {
                this.singleProjects = value;
            }
        }
    }

    /// <summary>
    /// A priced line with text identifiers and a fee breakdown as attributes, plus two repeated
    /// child lists. Zcf and Clf, and Sbf and Jxf, are separate attributes with separate fields, so
    /// mixing them up in a conversion moves an amount into the wrong column.
    /// </summary>
    [XmlType("DjCsMx")]
    public class UnitPriceCalcDetail
    {

        private string serial;

        private string code;

        private string name;

        private string projectFeature;

        private string calcRule;

        private string unit;

        /// <summary>
        /// Quantity, CompositeUnitPrice and CompositeTotal are stored independently; with Sl=2 and
        /// Zhdj=50, Zhhj holds whatever was set or read, not a computed 100.
        /// </summary>
        private double quantity;

        private double compositeUnitPrice;

        private double laborFee;

        private double materialFee;

        private double machineFee;

        private double overheadFee;

        private double materialCost;

        private double mechanicalFee;

        private double managementFee;

        private double profit;

        private double compositeTotal;

        private double totalPrice;

        private double laborTotal;

        /// <summary>
        /// Both lists start null, and a null or an empty list writes no Csxdezj or Csxrcjhl
        /// elements, so the XML cannot tell the two cases apart.
        /// </summary>
        private List<QuotaMeasures> quotaMeasures;

        private List<ChangeScheduleSet> changeSchedules;

        [XmlAttribute("Xh")]
        public string Serial
        {
            get
            {
                return this.serial;
            }
            set
            {
                this.serial = value;
            }
        }

        [XmlAttribute("Bm")]
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        [XmlAttribute("Mc")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [XmlAttribute("Xmtz")]
        public string ProjectFeature
        {
            get
            {
                return this.projectFeature;
            }
            set
            {
                this.projectFeature = value;
            }
        }

        [XmlAttribute("Jsgz")]
        public string CalcRule
        {
            get
            {
                return this.calcRule;
            }
            set
            {
                this.calcRule = value;
            }
        }

        [XmlAttribute("Dw")]
        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                this.unit = value;
            }
        }

        [XmlAttribute("Sl")]
        public double Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }

        [XmlAttribute("Zhdj")]
        public double CompositeUnitPrice
        {
            get
            {
                return this.compositeUnitPrice;
            }
            set
            {
                this.compositeUnitPrice = value;
            }
        }

        [XmlAttribute("Rgf")]
        public double LaborFee
        {
            get
            {
                return this.laborFee;
            }
            set
            {
                this.laborFee = value;
            }
        }

        [XmlAttribute("Zcf")]
        public double MaterialFee
        {
            get
            {
                return this.materialFee;
            }
            set
            {
                this.materialFee = value;
            }
        }

        [XmlAttribute("Sbf")]
        public double MachineFee
        {
            get
            {
                return this.machineFee;
            }
            set
            {
                this.machineFee = value;
            }
        }

        [XmlAttribute("Fcf")]
        public double OverheadFee
        {
            get
            {
                return this.overheadFee;
            }
            set
            {
                this.overheadFee = value;
            }
        }

        [XmlAttribute("Clf")]
        public double MaterialCost
        {
            get
            {
                return this.materialCost;
            }
            set
            {
                this.materialCost = value;
            }
        }

        [XmlAttribute("Jxf")]
        public double MechanicalFee
        {
            get
            {
                return this.mechanicalFee;
            }
            set
            {
                this.mechanicalFee = value;
            }
        }

        [XmlAttribute("Glf")]
        public double ManagementFee
        {
            get
            {
                return this.managementFee;
            }
            set
            {
                this.managementFee = value;
            }
        }

        [XmlAttribute("Lr")]
        public double Profit
        {
            get
            {
                return this.profit;
            }
            set
            {
                this.profit = value;
            }
        }

        [XmlAttribute("Zhhj")]
        public double CompositeTotal
        {
            get
            {
                return this.compositeTotal;
            }
            set
            {
                this.compositeTotal = value;
            }
        }

        [XmlAttribute("Zgj")]
        public double TotalPrice
        {
            get
            {
                return this.totalPrice;
            }
            set
            {
                this.totalPrice = value;
            }
        }

        [XmlAttribute("Zgr")]
        public double LaborTotal
        {
            get
            {
                return this.laborTotal;
            }
            set
            {
                this.laborTotal = value;
            }
        }

        [XmlElement("Csxdezj")]
        public List<QuotaMeasures> listCsxdezj
        {
            get
            {
                return this.quotaMeasures;
            }
            set
            {
                this.quotaMeasures = value;
            }
        }

        /// <summary>
        /// On reading, Csxdezj and Csxrcjhl siblings are gathered by name into their own lists,
        /// each in document order, but how the two kinds were interleaved is not kept; on writing,
        /// every Csxdezj is emitted before any Csxrcjhl.
        /// </summary>
        [XmlElement("Csxrcjhl")]
        public List<ChangeScheduleSet> listCsxrcjhl
        {
            get
            {
                return this.changeSchedules;
            }
            set
            {
                this.changeSchedules = value;
            }
        }
    }

    /// <summary>
    /// Repeats the fee attributes of UnitPriceCalcDetail but totals into Hj rather than Zhhj or
    /// Zgj, carries both Sl and DwQdSl quantities, and writes nested rows as repeated Csxdercjhl
    /// elements.
    /// </summary>
    [XmlType("CsxdezjMx")]
    public class MeasureItemDetail
    {

        private string quotaCode;

        private string name;

        private string unit;

        private double quantity;

        private double unitListQuantity;

        private double unitPrice;

        private double laborFee;

        private double materialFee;

        private double machineFee;

        private double overheadFee;

        private double materialCost;

        private double mechanicalFee;

        private double managementFee;

        private double profit;

        private double subtotal;

        private List<MeasureResourceList> resourceLists;

        /// <summary>
        /// Unnamed XmlAttribute: the wire name is the property name Debm, unlike the explicitly
        /// named attributes around it, so this property cannot be renamed on its own.
        /// </summary>
        [XmlAttribute]
        public string Debm
        {
            get
            {
                return this.quotaCode;
            }
            set
            {
                this.quotaCode = value;
            }
        }

        [XmlAttribute("Mc")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [XmlAttribute("Dw")]
        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                this.unit = value;
            }
        }

        [XmlAttribute("Sl")]
        public double Quantity
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }

        /// <summary>
        /// Read and written independently of Quantity; nothing here derives one quantity from the
        /// other.
        /// </summary>
        [XmlAttribute("DwQdSl")]
        public double UnitListQuantity
        {
            get
            {
                return this.unitListQuantity;
            }
            set
            {
                this.unitListQuantity = value;
            }
        }

        [XmlAttribute("Dj")]
        public double UnitPrice
        {
            get
            {
                return this.unitPrice;
            }
            set
            {
                this.unitPrice = value;
            }
        }

        [XmlAttribute("Rgf")]
        public double LaborFee
        {
            get
            {
                return this.laborFee;
            }
            set
            {
                this.laborFee = value;
            }
        }

        [XmlAttribute("Zcf")]
        public double MaterialFee
        {
            get
            {
                return this.materialFee;
            }
            set
            {
                this.materialFee = value;
            }
        }

        [XmlAttribute("Sbf")]
        public double MachineFee
        {
            get
            {
                return this.machineFee;
            }
            set
            {
                this.machineFee = value;
            }
        }

        [XmlAttribute("Fcf")]
        public double OverheadFee
        {
            get
            {
                return this.overheadFee;
            }
            set
            {
                this.overheadFee = value;
            }
        }

        [XmlAttribute("Clf")]
        public double MaterialCost
        {
            get
            {
                return this.materialCost;
            }
            set
            {
                this.materialCost = value;
            }
        }

        [XmlAttribute("Jxf")]
        public double MechanicalFee
        {
            get
            {
                return this.mechanicalFee;
            }
            set
            {
                this.mechanicalFee = value;
            }
        }

        [XmlAttribute("Glf")]
        public double ManagementFee
        {
            get
            {
                return this.managementFee;
            }
            set
            {
                this.managementFee = value;
            }
        }

        [XmlAttribute("Lr")]
        public double Profit
        {
            get
            {
                return this.profit;
            }
            set
            {
                this.profit = value;
            }
        }

        /// <summary>
        /// Subtotal is stored as read, not summed from the fee fields above: with Rgf=10 and Clf=5,
        /// Hj still holds whatever value was set.
        /// </summary>
        [XmlAttribute("Hj")]
        public double Subtotal
        {
            get
            {
                return this.subtotal;
            }
            set
            {
                this.subtotal = value;
            }
        }

        /// <summary>
        /// Null until assigned; when nested rows are present each becomes one Csxdercjhl child in
        /// list order.
        /// </summary>
        [XmlElement("Csxdercjhl")]
        public List<MeasureResourceList> listCsxdercjhl
        {
            get
            {
                return this.resourceLists;
            }
            set
            {
                this.resourceLists = value;
            }
        }
    }

    /// <summary>
    /// Each CbrgyclMx child becomes one ContractorResourceItem in document order; other content of
    /// the Cbrgycl element is not mapped and is skipped on reading.
    /// </summary>
    [XmlType("Cbrgycl")]
    public class ContractorLaborMaterials
    {

        private List<ContractorResourceItem> resourceItems;

        [XmlElement("CbrgyclMx")]
        public List<ContractorResourceItem> listCbrgyclMx
        {
            get
            {
                return this.resourceItems;
            }
            set
            {
                this.resourceItems = value;
            }
        }
    }
}
