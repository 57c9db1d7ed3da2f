/*
 * Carries one contractor service fee entry as XML attributes: text fields for sequence, name,
 * content and calculation base, and doubles for value, rate and amount. Rate, ItemValue and Amount
 * are stored as they are read, and no code here derives one from the others.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    /// <summary>
    /// There is no XmlRoot, so the element name comes from whatever property or class embeds this
    /// type.
    /// </summary>
    public class ContractorServiceFeeItem
    {

        private string _Xh;
        private string _Mc;
        private double _Xmjz;
        private string _Fwnr;
        private string _Jsjc;
        private double _Fl;
        private double _Je;

        [XmlAttribute("Xh")]
        public string SequenceNo
        {
            get { return _Xh; }
            set { _Xh = value; }
        }

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return _Mc; }
            set { _Mc = value; }
        }

        /// <summary>
        /// An attribute missing from the input leaves this at 0. Text that does not parse as a
        /// double makes XmlSerializer fail.
        /// </summary>
        [XmlAttribute("Xmjz")]
        public double ItemValue
        {
            get { return _Xmjz; }
            set { _Xmjz = value; }
        }

        [XmlAttribute("Fwnr")]
        public string ServiceContent
        {
            get { return _Fwnr; }
            set { _Fwnr = value; }
        }

        [XmlAttribute("Jsjc")]
        public string CalcBase
        {
            get { return _Jsjc; }
            set { _Jsjc = value; }
        }

       /// <summary>
       /// The rate is kept exactly as written, so any scaling of it is left to the caller.
       /// </summary>
       [XmlAttribute("Fl")]
        public double Rate
        {
            get { return _Fl; }
            set { _Fl = value; }
        }

        [XmlAttribute("Je")]
        public double Amount
        {
            get { return _Je; }
            set { _Je = value; }
        }
    }
}
