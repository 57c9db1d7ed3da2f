/*
 * Two XML attributes on one element: Zfcs as an integer count and Zfje as a double amount; both
 * are always written, zero included.
 */
namespace com.zc.dto.Settlement {
    using System.Xml.Serialization;

    public class ChargeDetail

    {
        private int _ChargeCount;
        private double _ChargeAmount;
        /// <summary>
        /// A value outside the Int32 range or with a decimal point makes deserialization fail.
        /// </summary>
        [XmlAttribute("Zfcs")]
        public int ChargeCount {
            get { return _ChargeCount; }
            set { _ChargeCount = value; }
        }
        [XmlAttribute("Zfje")]
        public double ChargeAmount { 
            get { return _ChargeAmount; }
            set { _ChargeAmount = value; }
        }


    }
}
