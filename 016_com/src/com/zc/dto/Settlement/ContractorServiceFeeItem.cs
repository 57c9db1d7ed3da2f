using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class ContractorServiceFeeItem
    {

        private string _Xh;
        private string _Mc;
        private double _Xmjz;
        private string _Fwnr;
        private string _Jsjc;
        private double _Fl;
        private double _Je;

        [XmlAttribute]
        public string SequenceNo
        {
            get { return _Xh; }
            set { _Xh = value; }
        }

        [XmlAttribute]
        public string Name
        {
            get { return _Mc; }
            set { _Mc = value; }
        }

        [XmlAttribute]
        public double ItemValue
        {
            get { return _Xmjz; }
            set { _Xmjz = value; }
        }

        [XmlAttribute]
        public string ServiceContent
        {
            get { return _Fwnr; }
            set { _Fwnr = value; }
        }

        [XmlAttribute]
        public string CalcBase
        {
            get { return _Jsjc; }
            set { _Jsjc = value; }
        }

       [XmlAttribute]
        public double Rate
        {
            get { return _Fl; }
            set { _Fl = value; }
        }

        [XmlAttribute]
        public double Amount
        {
            get { return _Je; }
            set { _Je = value; }
        }
    }
}
