/*
 * Describes one CbrgyclMx row. Sequence, resource id, material code and descriptive text are
 * string attributes, and quantity, a coefficient and two unit prices are doubles. The class only
 * holds values; no price difference or amount is computed from them here.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("CbrgyclMx")]
    public class ContractorResourceItem
    {
        private string xh;


        private string rcjid;


        private string clbh;


        private string mc;


        private string ggxh;


        private string dw;


        /// <summary>
        /// Doubles are always serialized, so an unset quantity appears as 0. On reading, a missing
        /// attribute leaves 0, and non-numeric text fails the whole deserialization.
        /// </summary>
        private double sl;


        private double fxxs;


        /// <summary>
        /// The coefficient and both unit prices are stored side by side with no relation enforced.
        /// For example, base price 80 and bid price 95 stay as read, and nothing is derived from
        /// them.
        /// </summary>
        private double jzdj;


        private double tbdj;


        /// <summary>
        /// The remark is written only when it is not null.
        /// </summary>
        private string bz;


        [XmlAttribute("Xh")]
        public string Sequence
        {
            get { return this.xh; }
            set { this.xh = value; }
        }


        [XmlAttribute("Rcjid")]
        public string ResourceId
        {
            get { return this.rcjid; }
            set { this.rcjid = value; }
        }


        [XmlAttribute("Clbh")]
        public string MaterialCode
        {
            get { return this.clbh; }
            set { this.clbh = value; }
        }


        [XmlAttribute("Mc")]
        public string Name
        {
            get { return this.mc; }
            set { this.mc = value; }
        }


        [XmlAttribute("Ggxh")]
        public string Specification
        {
            get { return this.ggxh; }
            set { this.ggxh = value; }
        }


        [XmlAttribute("Dw")]
        public string Unit
        {
            get { return this.dw; }
            set { this.dw = value; }
        }


        [XmlAttribute("Sl")]
        public double Quantity
        {
            get { return this.sl; }
            set { this.sl = value; }
        }


        [XmlAttribute("Fxxs")]
        public double DistributionCoefficient
        {
            get { return this.fxxs; }
            set { this.fxxs = value; }
        }


        [XmlAttribute("Jzdj")]
        public double BaseUnitPrice
        {
            get { return this.jzdj; }
            set { this.jzdj = value; }
        }


        [XmlAttribute("Tbdj")]
        public double BidUnitPrice
        {
            get { return this.tbdj; }
            set { this.tbdj = value; }
        }


        [XmlAttribute("Bz")]
        public string Remark
        {
            get { return this.bz; }
            set { this.bz = value; }
        }
    }
}
