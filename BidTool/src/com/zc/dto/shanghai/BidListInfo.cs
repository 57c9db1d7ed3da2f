/*
 * Maps the bid listing information to XML, with every value written as a child element named by
 * its Chinese label rather than as an attribute. When this type is the document root, its element
 * is 投标清单编制信息, and the nested FileCreationInfo becomes its own 文件创建信息 element. Null strings drop
 * their element, while the price and the duration are always written.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("投标清单编制信息")]
    public class BidListInfo
    {
        private string bidder;
        /// <summary>
        /// Element names such as 投标-投标人法定代表人或其授权人 contain hyphens, which XML names allow, and must
        /// match character for character for reading to find the value.
        /// </summary>
        private string bidderLegalRep;
        private string preparer;
        /// <summary>
        /// PreparedTime is plain text, so the element carries whatever string was assigned, with no
        /// date parsing or format check.
        /// </summary>
        private string preparedTime;
        /// <summary>
        /// BidTotalPrice and BidTotalPriceCapital are stored separately, and nothing here turns the
        /// number into its written form. The code that sets the price must also set the capital
        /// text if the two are to match.
        /// </summary>
        private double bidTotalPrice;
        private string bidTotalPriceCapital;
        private string generalNote;
        private string projectManager;
        /// <summary>
        /// The ID number and the phone number are strings, which keeps leading zeros and any
        /// non-digit characters exactly as entered.
        /// </summary>
        private string projectManagerIdNo;
        private string projectManagerPhone;
        /// <summary>
        /// DurationCalendarDays is a long and is always written, so an unset duration appears as 0,
        /// and an absent element reads back as 0.
        /// </summary>
        private long durationCalendarDays;
        private string selfReportedQuality;
        /// <summary>
        /// A null creationInfo leaves out the 文件创建信息 element entirely. When it is present,
        /// FileCreationInfo's own mappings decide the element's content.
        /// </summary>
        private FileCreationInfo creationInfo;

        /// <summary>
        /// 投标人
        /// </summary>
        [XmlElement("投标人")]
        public string Bidder
        {
            get { return this.bidder; }
            set { this.bidder = value; }
        }
        /// <summary>
        /// 投标-投标人法定代表人或其授权人
        /// </summary>
        [XmlElement("投标-投标人法定代表人或其授权人")]
        public string BidderLegalRep
        {
            get { return this.bidderLegalRep; }
            set { this.bidderLegalRep = value; }
        }
        /// <summary>
        /// 投标-编制人
        /// </summary>
        [XmlElement("投标-编制人")]
        public string Preparer
        {
            get { return this.preparer; }
            set { this.preparer = value; }
        }
        /// <summary>
        /// 投标-编制时间
        /// </summary>
        [XmlElement("投标-编制时间")]
        public string PreparedTime
        {
            get { return this.preparedTime; }
            set { this.preparedTime = value; }
        }
        /// <summary>
        /// 投标-投标总价
        /// </summary>
        [XmlElement("投标-投标总价")]
        public double BidTotalPrice
        {
            get { return this.bidTotalPrice; }
            set { this.bidTotalPrice = value; }
        }
        /// <summary>
        /// 投标-投标总价大写
        /// </summary>
        [XmlElement("投标-投标总价大写")]
        public string BidTotalPriceCapital
        {
            get { return this.bidTotalPriceCapital; }
            set { this.bidTotalPriceCapital = value; }
        }
        /// <summary>
        /// 投标-总说明
        /// </summary>
        [XmlElement("投标-总说明")]
        public string GeneralNote
        {
            get { return this.generalNote; }
            set { this.generalNote = value; }
        }
        /// <summary>
        /// 项目经理
        /// </summary>
        [XmlElement("项目经理")]
        public string ProjectManager
        {
            get { return this.projectManager; }
            set { this.projectManager = value; }
        }
        /// <summary>
        /// 项目经理身份证号
        /// </summary>
        [XmlElement("项目经理身份证号")]
        public string ProjectManagerIdNo
        {
            get { return this.projectManagerIdNo; }
            set { this.projectManagerIdNo = value; }
        }
        /// <summary>
        /// 项目经理手机号
        /// </summary>
        [XmlElement("项目经理手机号")]
        public string ProjectManagerPhone
        {
            get { return this.projectManagerPhone; }
            set { this.projectManagerPhone = value; }
        }
        /// <summary>
        /// 工期-日历天
        /// </summary>
        [XmlElement("工期-日历天")]
        public long DurationCalendarDays
        {
            get { return this.durationCalendarDays; }
            set { this.durationCalendarDays = value; }
        }
        /// <summary>
        /// 自报质量
        /// </summary>
        [XmlElement("自报质量")]
        public string SelfReportedQuality
        {
            get { return this.selfReportedQuality; }
            set { this.selfReportedQuality = value; }
        }
        /// <summary>
        /// 文件创建信息
        /// </summary>
        [XmlElement("文件创建信息")]
        public FileCreationInfo CreationInfo
        {
            get { return this.creationInfo; }
            set { this.creationInfo = value; }
        }
    }
}
