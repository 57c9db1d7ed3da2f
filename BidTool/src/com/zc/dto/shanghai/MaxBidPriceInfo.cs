/*
 * Holds the preparation details of a maximum bid price list for XmlSerializer, each as a child
 * element: the parties and their representatives, the preparer and reviewer with their times, the
 * price in figures and in words, a general note and nested file creation info. The properties only
 * wrap fields.
 */
using System.Data.SQLite;
using System.IO;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    //最高投标限价清单编制信息
    [XmlRoot("最高投标限价清单编制信息")]
    public class MaxBidPriceInfo
    {
        //最高投标限价-招标人
        private string employer_;
        /// <summary>
        /// Element names are the full labels including their hyphens, and incoming XML must match
        /// them exactly to be read.
        /// </summary>
        [XmlElement("最高投标限价-招标人")]
        public string Employer { get { return employer_; } set { this.employer_ = value; } }
        //最高投标限价-招标人-法定代表人或其授权人
        private string employerLegalRep_;
        [XmlElement("最高投标限价-招标人-法定代表人或其授权人")]
        public string EmployerLegalRep { get { return employerLegalRep_; } set { this.employerLegalRep_ = value; } }
        //最高投标限价-工程造价咨询企业或招标代理机构
        private string consultingAgency_;
        [XmlElement("最高投标限价-工程造价咨询企业或招标代理机构")]
        public string ConsultingAgency { get { return consultingAgency_; } set { this.consultingAgency_ = value; } }
        //最高投标限价-工程造价咨询企业或招标代理机构-法定代表人或其授权人
        private string agencyLegalRep_;
        [XmlElement("最高投标限价-工程造价咨询企业或招标代理机构-法定代表人或其授权人")]
        public string AgencyLegalRep { get { return agencyLegalRep_; } set { this.agencyLegalRep_ = value; } }
        //最高投标限价-编制人
        private string preparer_;
        [XmlElement("最高投标限价-编制人")]
        public string Preparer { get { return preparer_; } set { this.preparer_ = value; } }
        //最高投标限价-编制时间
        private string preparedTime_;
        /// <summary>
        /// Times are kept as strings, so any date format passes through unchecked and unchanged.
        /// </summary>
        [XmlElement("最高投标限价-编制时间")]
        public string PreparedTime { get { return preparedTime_; } set { this.preparedTime_ = value; } }
        //最高投标限价-复核人
        private string reviewer_;
        [XmlElement("最高投标限价-复核人")]
        public string Reviewer { get { return reviewer_; } set { this.reviewer_ = value; } }
        //最高投标限价-复核时间
        private string reviewedTime_;
        [XmlElement("最高投标限价-复核时间")]
        public string ReviewedTime { get { return reviewedTime_; } set { this.reviewedTime_ = value; } }
        //最高投标限价-最高投标限价
        private double maxBidPrice_;
        [XmlElement("最高投标限价-最高投标限价")]
        public double MaxBidPrice { get { return maxBidPrice_; } set { this.maxBidPrice_ = value; } }
        //最高投标限价-最高投标限价大写
        private string maxBidPriceText_;
        /// <summary>
        /// The written-out price is stored separately from MaxBidPrice. Nothing here converts the
        /// number into words, so the two values are not kept in step.
        /// </summary>
        [XmlElement("最高投标限价-最高投标限价大写")]
        public string MaxBidPriceText { get { return maxBidPriceText_; } set { this.maxBidPriceText_ = value; } }
        //最高投标限价-总说明
        private string generalNote_;
        [XmlElement("最高投标限价-总说明")]
        public string GeneralNote { get { return generalNote_; } set { this.generalNote_ = value; } }
        //文件创建信息
        private FileCreationInfo fileInfo_;
        /// <summary>
        /// Null unless set; when null, no file creation element is written.
        /// </summary>
        [XmlElement("文件创建信息")]
        public FileCreationInfo FileInfo { get { return fileInfo_; } set { this.fileInfo_ = value; } }
    }
}
