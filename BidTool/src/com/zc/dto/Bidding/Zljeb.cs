/*
 * Defines two XML mapping classes for bid data. The first is a provisional-sum sheet that only
 * wraps a list of detail schedules. The second is a fee item pricing row whose fields are all XML
 * attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace com.zc.dto.Bidding
{
    [XmlRoot("暂列金额")]
    public class ProvisionalSumSheet
    {
        private List<ProvisionalSumSchedule> zljemxb;

        /// <summary>
        /// Each schedule becomes a repeated 暂列金额明细表 element directly under 暂列金额, with no wrapper
        /// element.
        /// </summary>
        [XmlElement("暂列金额明细表")]
        public List<ProvisionalSumSchedule> ProvisionalSumDetails
        {
            set { this.zljemxb = value; }
            get { return zljemxb; }
        }
    }
    [XmlRoot("费用项目计价表")]
    public class FeeItemPricingSheet
    {
        private string xh;
        private string xmmc;
        private double qfjs;
        private string qfjssm;
        private double fl;
        private double je;
        private double zgj;
        private string fydm;
        private string qfzy;
        private long fylb;
        private bool bkjzf;
        private string bz;


        [XmlAttribute("序号")]
        public string SequenceNo
        {
            set { this.xh = value; }
            get { return xh; }
        }

        [XmlAttribute("项目名称")]
        public string ItemName
        {
            set { this.xmmc = value; }
            get { return xmmc; }
        }

        /// <summary>
        /// The fee base is stored as a number here, and its textual explanation is kept separately
        /// in FeeBaseNote.
        /// </summary>
        [XmlAttribute("取费基数")]
        public double FeeBase
        {
            set { this.qfjs = value; }
            get { return qfjs; }
        }

        [XmlAttribute("取费基数说明")]
        public string FeeBaseNote
        {
            set { this.qfjssm = value; }
            get { return qfjssm; }
        }

        [XmlAttribute("费率")]
        public double FeeRate
        {
            set { this.fl = value; }
            get { return fl; }
        }

        /// <summary>
        /// The amount is read as stored. This class does not compute it from FeeBase and FeeRate.
        /// </summary>
        [XmlAttribute("金额")]
        public double Amount
        {
            set { this.je = value; }
            get { return je; }
        }

        [XmlAttribute("暂估价")]
        public double ProvisionalPrice
        {
            set { this.zgj = value; }
            get { return zgj; }
        }

        [XmlAttribute("费用代码")]
        public string FeeCode
        {
            set { this.fydm = value; }
            get { return fydm; }
        }
        [XmlAttribute("取费专业")]
        public string FeeSpecialty
        {
            set { this.qfzy = value; }
            get { return qfzy; }
        }

        /// <summary>
        /// The category is a long attribute, so its text must be an integer or deserialization
        /// fails.
        /// </summary>
        [XmlAttribute("费用类别")]
        public long FeeCategory
        {
            set { this.fylb = value; }
            get { return fylb; }
        }

        /// <summary>
        /// This bool attribute is read from true, false, 1 or 0, and a missing attribute leaves it
        /// false.
        /// </summary>
        [XmlAttribute("不可竞争费")]
        public bool NonCompetitiveFee
        {
            set { this.bkjzf = value; }
            get { return bkjzf; }
        }

        /// <summary>
        /// String values left null are omitted from the output, while the numeric and bool
        /// attributes are always written.
        /// </summary>
        [XmlAttribute("备注")]
        public string Remark
        {
            set { this.bz = value; }
            get { return bz; }
        }
    }
}
