/*
 * Carries a project's whole bid summary as one XML root element whose values are all attributes.
 * These cover the tendering and bidding parties, the people and credentials behind the bid, the
 * lock and machine identifiers, and the cost totals that make up the bid price. It only holds
 * values: no member computes, checks or links any other. Totals and their breakdowns stay
 * consistent only if the code filling this object makes them so.
 */
using System;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("工程项目投标信息表")]
    public class TenderInfo
    {
        /// <summary>
        /// A string attribute left null is omitted from the written XML. On reading, an absent
        /// attribute leaves the field null.
        /// </summary>
        private String employer;
        [XmlAttribute("招标人")]
        public String Employer
        {
            get { return employer; }
            set { employer = value; }
        }

        private String projectName;
        [XmlAttribute("工程名称")]
        public String ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        private String bidderName;
        [XmlAttribute("投标人")]
        public String BidderName
        {
            get { return bidderName; }
            set { bidderName = value; }
        }

        private String bidderQualificationNo;
        [XmlAttribute("投标人资质证号")]
        public String BidderQualificationNo
        {
            get { return bidderQualificationNo; }
            set { bidderQualificationNo = value; }
        }

        /// <summary>
        /// Duration is free text rather than a number or date, so the serializer passes it through
        /// without validating or formatting it.
        /// </summary>
        private String duration;
        [XmlAttribute("工期")]
        public String Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// BidTotalPrice and BidTotalPriceWords hold the same bid price in figures and in words.
        /// Nothing here converts one into the other, so setting one without the other lets them
        /// disagree.
        /// </summary>
        private double bidTotalPrice;
        [XmlAttribute("投标总价小写")]
        public double BidTotalPrice
        {
            get { return bidTotalPrice; }
            set { bidTotalPrice = value; }
        }

        private String bidTotalPriceWords;
        [XmlAttribute("投标总价大写")]
        public String BidTotalPriceWords
        {
            get { return bidTotalPriceWords; }
            set { bidTotalPriceWords = value; }
        }

        private String qualityPledge;
        [XmlAttribute("质量承诺")]
        public String QualityPledge
        {
            get { return qualityPledge; }
            set { qualityPledge = value; }
        }

        private String guaranteeType;
        [XmlAttribute("担保类型")]
        public String GuaranteeType
        {
            get { return guaranteeType; }
            set { guaranteeType = value; }
        }

        private String projectManagerName;
        [XmlAttribute("项目经理或注册建造师")]
        public String ProjectManagerName
        {
            get { return projectManagerName; }
            set { projectManagerName = value; }
        }

        private String projectManagerCertNo;
        [XmlAttribute("项目经理或建造师资格证号")]
        public String ProjectManagerCertNo
        {
            get { return projectManagerCertNo; }
            set { projectManagerCertNo = value; }
        }

        private String bidderLegalRepresentative;
        [XmlAttribute("投标人法人或其授权人")]
        public String BidderLegalRepresentative
        {
            get { return bidderLegalRepresentative; }
            set { bidderLegalRepresentative = value; }
        }

        private String preparer;
        [XmlAttribute("编制人")]
        public String Preparer
        {
            get { return preparer; }
            set { preparer = value; }
        }

        /// <summary>
        /// PreparedDate is a string, so its format is whatever the writer supplies. XmlSerializer
        /// applies no date conversion to it.
        /// </summary>
        private String preparedDate;
        [XmlAttribute("编制时间")]
        public String PreparedDate
        {
            get { return preparedDate; }
            set { preparedDate = value; }
        }

        /// <summary>
        /// LockNumber and MachineCode are copied into the XML as given. This class neither obtains
        /// them nor checks them.
        /// </summary>
        private String lockNumber;
        [XmlAttribute("加密锁锁号")]
        public String LockNumber
        {
            get { return lockNumber; }
            set { lockNumber = value; }
        }

        private String machineCode;
        [XmlAttribute("电脑机器码")]
        public String MachineCode
        {
            get { return machineCode; }
            set { machineCode = value; }
        }

        private String bidderSummary;
        [XmlAttribute("投标人总说明")]
        public String BidderSummary
        {
            get { return bidderSummary; }
            set { bidderSummary = value; }
        }

        /// <summary>
        /// Each double attribute is a value type with no Specified companion, so the serializer
        /// always writes it. An unset total is written as 0 rather than omitted, and on reading, a
        /// missing attribute leaves 0.
        /// </summary>
        private double divisionSubtotal;
        [XmlAttribute("分部分项合计")]
        public double DivisionSubtotal
        {
            get { return divisionSubtotal; }
            set { divisionSubtotal = value; }
        }

        private double measureSubtotal;
        [XmlAttribute("措施项目合计")]
        public double MeasureSubtotal
        {
            get { return measureSubtotal; }
            set { measureSubtotal = value; }
        }

        private double otherItemsSubtotal;
        [XmlAttribute("其他项目合计")]
        public double OtherItemsSubtotal
        {
            get { return otherItemsSubtotal; }
            set { otherItemsSubtotal = value; }
        }

        /// <summary>
        /// The five top-level totals (division items, measures, other items, regulatory fees, tax)
        /// are kept apart from BidTotalPrice. For example, totals of 100, 20, 5, 3 and 12 are not
        /// added up to 140 anywhere in this class.
        /// </summary>
        private double regulatoryFeeTotal;
        [XmlAttribute("规费合计")]
        public double RegulatoryFeeTotal
        {
            get { return regulatoryFeeTotal; }
            set { regulatoryFeeTotal = value; }
        }

        private double taxTotal;
        [XmlAttribute("税金合计")]
        public double TaxTotal
        {
            get { return taxTotal; }
            set { taxTotal = value; }
        }

        /// <summary>
        /// LumpSumMeasureTotal and SafetyCivilizedFeeTotal are stored separately from
        /// MeasureSubtotal, with no check between them.
        /// </summary>
        private double lumpSumMeasureTotal;
        [XmlAttribute("总价措施项目合计")]
        public double LumpSumMeasureTotal
        {
            get { return lumpSumMeasureTotal; }
            set { lumpSumMeasureTotal = value; }
        }

        private double safetyCivilizedFeeTotal;
        [XmlAttribute("安全文明施工费合计")]
        public double SafetyCivilizedFeeTotal
        {
            get { return safetyCivilizedFeeTotal; }
            set { safetyCivilizedFeeTotal = value; }
        }

        /// <summary>
        /// The provisional sum, material provisional and specialty provisional totals are separate
        /// attributes. None is derived from the per-division ProvisionalTotal of DivisionItemInfo.
        /// </summary>
        private double provisionalSumTotal;
        [XmlAttribute("暂列金额合计")]
        public double ProvisionalSumTotal
        {
            get { return provisionalSumTotal; }
            set { provisionalSumTotal = value; }
        }

        private double materialProvisionalTotal;
        [XmlAttribute("材料暂估价合计")]
        public double MaterialProvisionalTotal
        {
            get { return materialProvisionalTotal; }
            set { materialProvisionalTotal = value; }
        }

        private double specialtyProvisionalTotal;
        [XmlAttribute("专业工程暂估价合计")]
        public double SpecialtyProvisionalTotal
        {
            get { return specialtyProvisionalTotal; }
            set { specialtyProvisionalTotal = value; }
        }

        /// <summary>
        /// Labor, material, machinery, equipment, management, profit and risk totals are seven
        /// independent doubles. The serializer writes them in culture-invariant form, so 1234.5 is
        /// written as 1234.5 even where the machine uses a decimal comma.
        /// </summary>
        private double laborTotal;
        [XmlAttribute("人工费合计")]
        public double LaborTotal
        {
            get { return laborTotal; }
            set { laborTotal = value; }
        }

        private double materialTotal;
        [XmlAttribute("材料费合计")]
        public double MaterialTotal
        {
            get { return materialTotal; }
            set { materialTotal = value; }
        }

        private double machineryTotal;
        [XmlAttribute("机械费合计")]
        public double MachineryTotal
        {
            get { return machineryTotal; }
            set { machineryTotal = value; }
        }

        private double equipmentTotal;
        [XmlAttribute("设备费合计")]
        public double EquipmentTotal
        {
            get { return equipmentTotal; }
            set { equipmentTotal = value; }
        }

        private double managementFeeTotal;
        [XmlAttribute("管理费合计")]
        public double ManagementFeeTotal
        {
            get { return managementFeeTotal; }
            set { managementFeeTotal = value; }
        }

        private double profitTotal;
        [XmlAttribute("利润合计")]
        public double ProfitTotal
        {
            get { return profitTotal; }
            set { profitTotal = value; }
        }

        private double riskFeeTotal;
        [XmlAttribute("风险费合计")]
        public double RiskFeeTotal
        {
            get { return riskFeeTotal; }
            set { riskFeeTotal = value; }
        }

        /// <summary>
        /// PricingSoftwareVersion and Remarks are free text. Like every string attribute here, each
        /// is omitted from the output when null.
        /// </summary>
        private String pricingSoftwareVersion;
        [XmlAttribute("计价软件名称及版本号")]
        public String PricingSoftwareVersion
        {
            get { return pricingSoftwareVersion; }
            set { pricingSoftwareVersion = value; }
        }

        private String remarks;
        [XmlAttribute("备注")]
        public String Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }

    }
}
