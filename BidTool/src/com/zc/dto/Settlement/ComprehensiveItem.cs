/*
 * Maps a JrgMx row with sequence, name and unit as string attributes and quantity, composite unit
 * price and composite total as double attributes.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    [XmlType("JrgMx")]
    public class ComprehensiveItem
    {
        private string xh;


        private string mc;


        private string dw;


        private double zdsl;


        private double zhdj;


        private double zhhj;


        /// <summary>
        /// The sequence is text, so values like 1.2 or 01 keep their exact form.
        /// </summary>
        [XmlAttribute("Xh")]
        public string Sequence
        {
            get { return this.xh; }
            set { this.xh = value; }
        }


        [XmlAttribute("Mc")]
        public string Name
        {
            get { return this.mc; }
            set { this.mc = value; }
        }


        [XmlAttribute("Dw")]
        public string Unit
        {
            get { return this.dw; }
            set { this.dw = value; }
        }


        [XmlAttribute("Zdsl")]
        public double TotalQuantity
        {
            get { return this.zdsl; }
            set { this.zdsl = value; }
        }


        [XmlAttribute("Zhdj")]
        public double CompositeUnitPrice
        {
            get { return this.zhdj; }
            set { this.zhdj = value; }
        }


        /// <summary>
        /// The total is its own attribute, not quantity times unit price. For quantity 2 and unit
        /// price 150, it keeps the value read even if that is not 300.
        /// </summary>
        [XmlAttribute("Zhhj")]
        public double CompositeTotal
        {
            get { return this.zhhj; }
            set { this.zhhj = value; }
        }
    }
}
