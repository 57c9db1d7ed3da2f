/**
 * 工程项目招标控制价信息表
 */

namespace com.zc.dto.Bidding
{    
    /// <summary>
    /// Holds the header and summary totals of one bid control price sheet as a flat record that
    /// XmlSerializer turns into a single XML element, with each value written as an attribute named
    /// by the Chinese string in its XmlAttribute. Each property only reads or writes its private
    /// backing field, so no check, rounding or derivation happens here. Totals such as
    /// DivisionItemsTotal or TaxTotal, and the figure and word forms of the control price, hold
    /// whatever the caller assigns. The root element name applies when an instance is serialized on
    /// its own; when it is nested, the containing member's own attribute decides the element name.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("工程项目招标控制价信息表")]
    public class BidControlPriceSheet
    {
        /// <summary>
        /// 工程名称
        /// </summary>
        string projectName_f;
        /// <summary>
        /// The XML uses this Chinese string, not the property name. Renaming the C# property leaves
        /// the XML unchanged, but editing the string stops files already written from being read
        /// back into this property. A null value produces no attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("工程名称")]
        public string ProjectName
        {
            get { return projectName_f; }
            set { projectName_f = value; }
        }
        /// <summary>
        /// 控制价小写
        /// </summary>
        double controlPriceFigures_f;
        /// <summary>
        /// Stored as a double, so XmlSerializer always writes this attribute, as 0 if it was never
        /// set. The value is formatted culture-invariantly, so 1500000.5 becomes "1500000.5". A
        /// non-numeric attribute value makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("控制价小写")]
        public double ControlPriceFigures
        {
            get { return controlPriceFigures_f; }
            set { controlPriceFigures_f = value; }
        }
        /// <summary>
        /// 控制价大写
        /// </summary>
        string controlPriceWords_f;
        /// <summary>
        /// Kept apart from ControlPriceFigures, and setting one does not update the other. A caller
        /// changing the amount must set both to keep them in step.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("控制价大写")]
        public string ControlPriceWords
        {
            get { return controlPriceWords_f; }
            set { controlPriceWords_f = value; }
        }
        /// <summary>
        /// 招标人
        /// </summary>
        string tenderer_f;
        /// <summary>
        /// Each party and signer from here to ReviewerQualificationNo is free text stored as given,
        /// with no format or presence check.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("招标人")]
        public string Tenderer
        {
            get { return tenderer_f; }
            set { tenderer_f = value; }
        }
        /// <summary>
        /// 招标人法人或其授权人
        /// </summary>
        string tendererLegalAgent_f;
        [System.Xml.Serialization.XmlAttributeAttribute("招标人法人或其授权人")]
        public string TendererLegalAgent
        {
            get { return tendererLegalAgent_f; }
            set { tendererLegalAgent_f = value; }
        }
        /// <summary>
        /// 工程造价咨询人
        /// </summary>
        string costConsultant_f;
        [System.Xml.Serialization.XmlAttributeAttribute("工程造价咨询人")]
        public string CostConsultant
        {
            get { return costConsultant_f; }
            set { costConsultant_f = value; }
        }
        /// <summary>
        /// 工程造价咨询人资质证号
        /// </summary>
        string costConsultantQualificationNo_f;
        /// <summary>
        /// Held as text, so certificate numbers containing letters or leading zeros keep their
        /// exact form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("工程造价咨询人资质证号")]
        public string CostConsultantQualificationNo
        {
            get { return costConsultantQualificationNo_f; }
            set { costConsultantQualificationNo_f = value; }
        }
        /// <summary>
        /// 工程造价咨询人法人或其授权人
        /// </summary>
        string costConsultantLegalAgent_f;
        [System.Xml.Serialization.XmlAttributeAttribute("工程造价咨询人法人或其授权人")]
        public string CostConsultantLegalAgent
        {
            get { return costConsultantLegalAgent_f; }
            set { costConsultantLegalAgent_f = value; }
        }
        /// <summary>
        /// 编制人
        /// </summary>
        string preparer_f;
        [System.Xml.Serialization.XmlAttributeAttribute("编制人")]
        public string Preparer
        {
            get { return preparer_f; }
            set { preparer_f = value; }
        }
        /// <summary>
        /// 编制人资格证号
        /// </summary>
        string preparerQualificationNo_f;
        [System.Xml.Serialization.XmlAttributeAttribute("编制人资格证号")]
        public string PreparerQualificationNo
        {
            get { return preparerQualificationNo_f; }
            set { preparerQualificationNo_f = value; }
        }
        /// <summary>
        /// 编制时间
        /// </summary>
        string preparedTime_f;
        /// <summary>
        /// A string rather than a date type, so whatever text is assigned is written verbatim with
        /// no parsing or format check. ReviewedTime works the same way.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("编制时间")]
        public string PreparedTime
        {
            get { return preparedTime_f; }
            set { preparedTime_f = value; }
        }
        /// <summary>
        /// 复核人
        /// </summary>
        string reviewer_f;
        [System.Xml.Serialization.XmlAttributeAttribute("复核人")]
        public string Reviewer
        {
            get { return reviewer_f; }
            set { reviewer_f = value; }
        }
        /// <summary>
        /// 复核人资格证号
        /// </summary>
        string reviewerQualificationNo_f;
        [System.Xml.Serialization.XmlAttributeAttribute("复核人资格证号")]
        public string ReviewerQualificationNo
        {
            get { return reviewerQualificationNo_f; }
            set { reviewerQualificationNo_f = value; }
        }
        /// <summary>
        /// 复核时间
        /// </summary>
        string reviewedTime_f;
        [System.Xml.Serialization.XmlAttributeAttribute("复核时间")]
        public string ReviewedTime
        {
            get { return reviewedTime_f; }
            set { reviewedTime_f = value; }
        }
        /// <summary>
        /// 分部分项合计
        /// </summary>
        double divisionItemsTotal_f;
        /// <summary>
        /// The summary amounts from here down to RiskFeeTotal are independent doubles, and none is
        /// summed from another inside this class. A caller that changes one component must
        /// recompute any total that depends on it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("分部分项合计")]
        public double DivisionItemsTotal
        {
            get { return divisionItemsTotal_f; }
            set { divisionItemsTotal_f = value; }
        }
        /// <summary>
        /// 其他项目合计
        /// </summary>
        double otherItemsTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("其他项目合计")]
        public double OtherItemsTotal
        {
            get { return otherItemsTotal_f; }
            set { otherItemsTotal_f = value; }
        }
        /// <summary>
        /// 规费合计
        /// </summary>
        double regulatoryFeeTotal_f;
        /// <summary>
        /// If the attribute is missing when reading, the field stays at its default 0. After a
        /// round trip, an absent fee cannot be told apart from a real 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("规费合计")]
        public double RegulatoryFeeTotal
        {
            get { return regulatoryFeeTotal_f; }
            set { regulatoryFeeTotal_f = value; }
        }
        /// <summary>
        /// 税金合计
        /// </summary>
        double taxTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("税金合计")]
        public double TaxTotal
        {
            get { return taxTotal_f; }
            set { taxTotal_f = value; }
        }
        /// <summary>
        /// 总价措施项目合计
        /// </summary>
        double lumpSumMeasuresTotal_f;
        /// <summary>
        /// With no ShouldSerialize method or Specified flag, this and every other double is written
        /// even when 0. Omitting zero totals from the XML would need such a member.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("总价措施项目合计")]
        public double LumpSumMeasuresTotal
        {
            get { return lumpSumMeasuresTotal_f; }
            set { lumpSumMeasuresTotal_f = value; }
        }
        /// <summary>
        /// 安全文明施工费合计
        /// </summary>
        double safetyCivilizedConstructionTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("安全文明施工费合计")]
        public double SafetyCivilizedConstructionTotal
        {
            get { return safetyCivilizedConstructionTotal_f; }
            set { safetyCivilizedConstructionTotal_f = value; }
        }
        /// <summary>
        /// 暂列金额合计
        /// </summary>
        double provisionalSumTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("暂列金额合计")]
        public double ProvisionalSumTotal
        {
            get { return provisionalSumTotal_f; }
            set { provisionalSumTotal_f = value; }
        }
        /// <summary>
        /// 材料暂估价合计
        /// </summary>
        double materialProvisionalTotal_f;
        /// <summary>
        /// MaterialProvisionalTotal is an independent figure. It is not gathered from any material
        /// provisional price rows; the caller supplies it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("材料暂估价合计")]
        public double MaterialProvisionalTotal
        {
            get { return materialProvisionalTotal_f; }
            set { materialProvisionalTotal_f = value; }
        }
        /// <summary>
        /// 专业工程暂估价合计
        /// </summary>
        double specialtyProvisionalTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("专业工程暂估价合计")]
        public double SpecialtyProvisionalTotal
        {
            get { return specialtyProvisionalTotal_f; }
            set { specialtyProvisionalTotal_f = value; }
        }
        /// <summary>
        /// 人工费合计
        /// </summary>
        double laborCostTotal_f;
        /// <summary>
        /// The cost-component totals from here to RiskFeeTotal are not checked against
        /// DivisionItemsTotal or ControlPriceFigures. A mismatch between them is serialized as is.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("人工费合计")]
        public double LaborCostTotal
        {
            get { return laborCostTotal_f; }
            set { laborCostTotal_f = value; }
        }
        /// <summary>
        /// 材料费合计
        /// </summary>
        double materialCostTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("材料费合计")]
        public double MaterialCostTotal
        {
            get { return materialCostTotal_f; }
            set { materialCostTotal_f = value; }
        }
        /// <summary>
        /// 机械费合计
        /// </summary>
        double machineryCostTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("机械费合计")]
        public double MachineryCostTotal
        {
            get { return machineryCostTotal_f; }
            set { machineryCostTotal_f = value; }
        }
        /// <summary>
        /// 设备费合计
        /// </summary>
        double equipmentCostTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("设备费合计")]
        public double EquipmentCostTotal
        {
            get { return equipmentCostTotal_f; }
            set { equipmentCostTotal_f = value; }
        }
        /// <summary>
        /// 管理费合计
        /// </summary>
        double managementFeeTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("管理费合计")]
        public double ManagementFeeTotal
        {
            get { return managementFeeTotal_f; }
            set { managementFeeTotal_f = value; }
        }
        /// <summary>
        /// 利润合计
        /// </summary>
        double profitTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("利润合计")]
        public double ProfitTotal
        {
            get { return profitTotal_f; }
            set { profitTotal_f = value; }
        }
        /// <summary>
        /// 风险费合计
        /// </summary>
        double riskFeeTotal_f;
        [System.Xml.Serialization.XmlAttributeAttribute("风险费合计")]
        public double RiskFeeTotal
        {
            get { return riskFeeTotal_f; }
            set { riskFeeTotal_f = value; }
        }
        /// <summary>
        /// 计价软件名称及版本号
        /// </summary>
        string pricingSoftwareNameVersion_f;
        /// <summary>
        /// Free text written exactly as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("计价软件名称及版本号")]
        public string PricingSoftwareNameVersion
        {
            get { return pricingSoftwareNameVersion_f; }
            set { pricingSoftwareNameVersion_f = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        string remarks_f;
        /// <summary>
        /// A null value produces no attribute, while an empty string produces an empty one, so
        /// after a round trip null and "" come back as different values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("备注")]
        public string Remarks
        {
            get { return remarks_f; }
            set { remarks_f = value; }
        }
    }
}
