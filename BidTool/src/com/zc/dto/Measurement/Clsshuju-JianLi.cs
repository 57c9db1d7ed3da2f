/*
 * Maps two XML shapes for XmlSerializer: a wrapper holding only repeated ZygczgMx items, and a
 * record whose code, name and money values are attributes and whose Dwgcxx children form a list.
 * Neither class has behaviour; the serializer reads and fills the public properties, so the
 * strings in the XML attributes define the format.
 */
namespace com.zc.dto.Measurement
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [XmlType("Zygczg")]
    public class MajorWorkCost
    {

        /// <summary>
        /// Starts null and nothing here creates it, so code that builds this object by hand must
        /// assign a list before adding to listZygczgMx.
        /// </summary>
        private List<ProvisionalWorkItem> workItems;

        /// <summary>
        /// Each item is written as a sibling ZygczgMx element directly inside this element, with no
        /// wrapper around the group.
        /// </summary>
        [XmlElement("ZygczgMx")]
        public List<ProvisionalWorkItem> listZygczgMx
        {
            get
            {
                return this.workItems;
            }
            set
            {
                this.workItems = value;
            }
        }
    }

    [XmlType("Dxgcxx")]
    public class UnitProjectInfo2
    {

        private string projectCode;

        private string projectName;

        /// <summary>
        /// These doubles have no Specified companion, so they are always written, as 0 when never
        /// set, and a missing attribute reads back as 0.
        /// </summary>
        private double amount;

        private double totalPrice;

        private double safetyFee;

        private double regulatoryFee;

        private List<UnitProjectInfo> unitProjects;

        [XmlAttribute("Dxgcbh")]
        public string ProjectCode
        {
            get
            {
                return this.projectCode;
            }
            set
            {
                this.projectCode = value;
            }
        }

        [XmlAttribute("Dxgcmc")]
        public string ProjectName
        {
            get
            {
                return this.projectName;
            }
            set
            {
                this.projectName = value;
            }
        }

        [XmlAttribute("Je")]
        public double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        [XmlAttribute("Zgj")]
        public double TotalPrice
        {
            get
            {
                return this.totalPrice;
            }
            set
            {
                this.totalPrice = value;
            }
        }

        [XmlAttribute("Aqwmf")]
        public double SafetyFee
        {
            get
            {
                return this.safetyFee;
            }
            set
            {
                this.safetyFee = value;
            }
        }

        [XmlAttribute("Gf")]
        public double RegulatoryFee
        {
            get
            {
                return this.regulatoryFee;
            }
            set
            {
                this.regulatoryFee = value;
            }
        }

        [XmlElement("Dwgcxx")]
        public List<UnitProjectInfo> listDwgcxx
        {
            get
            {
                return this.unitProjects;
            }
            set
            {
                this.unitProjects = value;
            }
        }
    }
}
