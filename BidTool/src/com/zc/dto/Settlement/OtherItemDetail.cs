/*
 * Carries one miscellaneous settlement line as XML attributes. Amount is a double, while sequence,
 * name, category and remark stay as text.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class OtherItemDetail
    {
        private string _Xh;
        private string _Mc;
        private double _Je;
        private string _Xmlb;
        private string _Bz;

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
         /// A missing attribute gives 0. A non-numeric value makes deserialization fail.
         /// </summary>
         [XmlAttribute("Je")]
        public double Amount
        {
            get { return _Je; }
            set { _Je = value; }
        }

       [XmlAttribute("Xmlb")]
        public string ItemCategory
        {
            get { return _Xmlb; }
            set { _Xmlb = value; }
        }

        [XmlAttribute("Bz")]
        public string Remark
        {
            get { return _Bz; }
            set { _Bz = value; }
        }

    
    }
}
