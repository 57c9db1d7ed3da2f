/*
 * Maps one RcjhzMx summary row as attributes: text identifiers and descriptions, a numeric price,
 * quantity and total, an integer category and five flags. Total is stored as given and never
 * derived here from UnitPrice and Quantity. A row with price 12.5 and quantity 4 keeps whatever
 * total was read, which is not necessarily 50.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    [XmlType("RcjhzMx")]
    public class ResourceSummaryItem
    {
        /// <summary>
        /// The identifier and the code are separate strings; nothing here ties one to the other or
        /// checks that either is unique.
        /// </summary>
        private string rcjid;


        private string rcjbm;


        private string mc;


        private string ggxh;


        private string dw;


        /// <summary>
        /// Numeric fields are value types, so they are always written, as 0 when unset. A missing
        /// attribute leaves 0 on reading, and text that is not a valid number makes deserialization
        /// fail.
        /// </summary>
        private double dj;


        private double sl;


        private double hj;


        private string gycs;


        private string cd;


        /// <summary>
        /// Read as a plain integer, and any number is accepted because no set of allowed categories
        /// is enforced here.
        /// </summary>
        private int rcjlb;


        /// <summary>
        /// Flags are written as true or false. On reading, 1 and 0 are also accepted, and an absent
        /// flag means false.
        /// </summary>
        private bool jgbz;


        private bool zyclbz;


        private bool zgjbz;


        private bool zcbz;


        private bool sbbz;


        [XmlAttribute("RcjId")]
        public string ResourceId
        {
            get { return this.rcjid; }
            set { this.rcjid = value; }
        }


        [XmlAttribute("RcjBm")]
        public string ResourceCode
        {
            get { return this.rcjbm; }
            set { this.rcjbm = value; }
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


        [XmlAttribute("Dj")]
        public double UnitPrice
        {
            get { return this.dj; }
            set { this.dj = value; }
        }


        [XmlAttribute("Sl")]
        public double Quantity
        {
            get { return this.sl; }
            set { this.sl = value; }
        }


        [XmlAttribute("Hj")]
        public double Total
        {
            get { return this.hj; }
            set { this.hj = value; }
        }


        [XmlAttribute("Gycs")]
        public string SupplySource
        {
            get { return this.gycs; }
            set { this.gycs = value; }
        }


        [XmlAttribute("Cd")]
        public string Origin
        {
            get { return this.cd; }
            set { this.cd = value; }
        }


        [XmlAttribute("Rcjlb")]
        public int ResourceCategory
        {
            get { return this.rcjlb; }
            set { this.rcjlb = value; }
        }


        [XmlAttribute("Jgbz")]
        public bool IsOwnerSupplied
        {
            get { return this.jgbz; }
            set { this.jgbz = value; }
        }


        [XmlAttribute("Zyclbz")]
        public bool IsMainMaterial
        {
            get { return this.zyclbz; }
            set { this.zyclbz = value; }
        }


        [XmlAttribute("Zgjbz")]
        public bool IsProvisionalSum
        {
            get { return this.zgjbz; }
            set { this.zgjbz = value; }
        }


        [XmlAttribute("Zcbz")]
        public bool IsSelfPurchased
        {
            get { return this.zcbz; }
            set { this.zcbz = value; }
        }


        [XmlAttribute("Sbbz")]
        public bool IsEquipment
        {
            get { return this.sbbz; }
            set { this.sbbz = value; }
        }
    }
}
