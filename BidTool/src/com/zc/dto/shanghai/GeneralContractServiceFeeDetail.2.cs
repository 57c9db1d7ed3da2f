/*
 * Maps one general contract service fee line to XML for XmlSerializer, with its serial data as a
 * nested element and every value as a child element rather than an attribute.
 */
using System.Data.SQLite;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    //总承包服务费明细
    [XmlRoot("总承包服务费明细")]
    public class GeneralContractServiceFeeDetail
    {
        //序号数据
        private SequenceData serial_;
        /// <summary>
        /// Null on a new instance, and a null reference writes no element.
        /// </summary>
        [XmlElement("序号数据")]
        public SequenceData Serial { get { return serial_; } set { this.serial_ = value; } }
        //总承包服务费明细项-工程名称
        private string projectName_;
        [XmlElement("总承包服务费明细项-工程名称")]
        public string ProjectName { get { return projectName_; } set { this.projectName_ = value; } }
        //总承包服务费明细项-项目价值
        private double projectValue_;
        [XmlElement("总承包服务费明细项-项目价值")]
        public double ProjectValue { get { return projectValue_; } set { this.projectValue_ = value; } }
        //总承包服务费明细项-服务内容
        private string serviceContent_;
        [XmlElement("总承包服务费明细项-服务内容")]
        public string ServiceContent { get { return serviceContent_; } set { this.serviceContent_ = value; } }
        //总承包服务费明细项-费率
        private double rate_;
        [XmlElement("总承包服务费明细项-费率")]
        public double Rate { get { return rate_; } set { this.rate_ = value; } }
        //总承包服务费明细项-金额
        private double amount_;
        /// <summary>
        /// The amount is stored as read; nothing here computes it from ProjectValue and Rate.
        /// </summary>
        [XmlElement("总承包服务费明细项-金额")]
        public double Amount { get { return amount_; } set { this.amount_ = value; } }
    }
}
