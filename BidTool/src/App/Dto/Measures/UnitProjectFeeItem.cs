/*
 * Maps one fee row of a unit project to an XML element whose values are all attributes, for
 * reading or writing with XmlSerializer.
 */
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("单位工程费用项")]
    public class UnitProjectFeeItem
    {
        private string qfjs;
        private bool hjh;
        private string xh;
        private string hfyddh;
        private double fl;
        private string fymc;
        private string fylb;
        private double je;

        /// <summary>
        /// The fee base is kept as text rather than a number, so it is carried exactly as written
        /// in the attribute.
        /// </summary>
        [XmlAttribute("取费基数")]
        public string FeeBase
        {
            set { this.qfjs = value; }
            get { return qfjs; }
        }

        /// <summary>
        /// As a plain bool attribute it is always written, as true or false. It is read from true,
        /// false, 1 or 0.
        /// </summary>
        [XmlAttribute("合计行")]
        public bool IsTotalRow
        {
            set { this.hjh = value; }
            get { return hjh; }
        }

        [XmlAttribute("序号")]
        public string SequenceNo
        {
            set { this.xh = value; }
            get { return xh; }
        }



        [XmlAttribute("行费用代号")]
        public string RowFeeCode
        {
            set { this.hfyddh = value; }
            get { return hfyddh; }
        }


        /// <summary>
        /// Rate and amount are doubles. A missing attribute leaves them at 0, and a non-numeric
        /// value makes deserialization throw.
        /// </summary>
        [XmlAttribute("费率")]
        public double FeeRate
        {
            set { this.fl = value; }
            get { return fl; }
        }

        [XmlAttribute("费用名称")]
        public string FeeName
        {
            set { this.fymc = value; }
            get { return fymc; }
        }

        [XmlAttribute("费用类别")]
        public string FeeCategory
        {
            set { this.fylb = value; }
            get { return fylb; }
        }

        [XmlAttribute("金额")]
        public double Amount
        {
            set { this.je = value; }
            get { return je; }
        }
    }
}
