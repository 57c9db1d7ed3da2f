/*
 * Describes one node of a nested heading tree for XML. Each heading holds its name, sequence
 * number and amount as attributes, and holds its sub-headings and bill items as repeated child
 * elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("分部分项标题")]
    public class SectionHeading
    {
        private List<SectionHeading> listFbfxbt;
        private List<BoqItem> listFbfxqd;
        private string mc;
        private string xh;
        private double je;

        /// <summary>
        /// Child headings use the same element name as the root, so the tree can nest to any depth.
        /// The list items sit directly under this element, with no wrapper element around them.
        /// </summary>
        [XmlElement("分部分项标题")]
        public List<SectionHeading> ChildSections
        {
            set { this.listFbfxbt = value; }
            get { return listFbfxbt; }
        }

        [XmlElement("分部分项清单")]
        public List<BoqItem> BillItems
        {
            set { this.listFbfxqd = value; }
            get { return listFbfxqd; }
        }

        [XmlAttribute("名称")]
        public string Name
        {
            set { this.mc = value; }
            get { return mc; }
        }

        [XmlAttribute("序号")]
        public string SequenceNo
        {
            set { this.xh = value; }
            get { return xh; }
        }

        [XmlAttribute("金额")]
        public double Amount
        {
            set { this.je = value; }
            get { return je; }
        }

    }
}
