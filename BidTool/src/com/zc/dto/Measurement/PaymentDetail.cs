/*
 * Carries a payment count and an amount as the Zfcs and Zfje XML attributes; both are value types,
 * so both are always written, 0 included.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class PaymentDetail
    {
        private int zfcs;

        [XmlAttribute("Zfcs")]
        public int PaymentCount
        {
            set { zfcs = value; }
            get { return zfcs; }
        }
        private double zfje;
        [XmlAttribute("Zfje")]
        public double PaymentAmount
        {
            set { zfje = value; }
            get { return zfje; }
        }
    }
}
