/*
 * Carries one measure cost line for XmlSerializer, as XML attributes plus nested resource
 * breakdowns. Every value is stored exactly as given: no fee, quantity or total is computed or
 * checked against another, so Total need not equal the sum of the fee attributes. Each double
 * attribute is written even when it is zero, and an absent attribute reads back as 0.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement {
    public class MeasureCostDetail

    {
        private string _Debm;
        private string _Name;
        private string _Unit;
        private double _Quantity;
        private double _UnitAllocatedQuantity;
        private double _UnitPrice;
        private double _LaborFee;
        private double _TurnoverMaterialFee;
        private double _EquipmentFee;
        private double _AuxiliaryFee;
        private double _MaterialFee;
        private double _MachineFee;
        private double _ManagementFee;
        private double _Profit;
        private double _Total;
        private List<ResourceBreakdown> _ResourceDetails;
        /// <summary>
        /// With no name given, the attribute takes the property name Debm; a null value leaves the
        /// attribute out.
        /// </summary>
        [XmlAttribute]
        public string Debm {
            get { return _Debm; }
            set { _Debm = value; }
        }
        [XmlAttribute("Mc")]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }
        [XmlAttribute("Dw")]
        public string Unit {
            get { return _Unit; }
            set { _Unit = value; }
        }
        /// <summary>
        /// Doubles are written in invariant-culture form, so 12.5 stays 12.5 whatever the machine's
        /// locale; attribute text that is not a number makes deserialization fail.
        /// </summary>
        [XmlAttribute("Sl")]
        public double Quantity {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        [XmlAttribute("DwQdSl")]
        public double UnitAllocatedQuantity {
            get { return _UnitAllocatedQuantity; }
            set { _UnitAllocatedQuantity = value; }
        }
        [XmlAttribute("Dj")]
        public double UnitPrice {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        [XmlAttribute("Rgf")]
        public double LaborFee {
            get { return _LaborFee; }
            set { _LaborFee = value; }
        }
        [XmlAttribute("Zcf")]
        public double TurnoverMaterialFee {
            get { return _TurnoverMaterialFee; }
            set { _TurnoverMaterialFee = value; }
        }
        [XmlAttribute("Sbf")]
        public double EquipmentFee {
            get { return _EquipmentFee; }
            set { _EquipmentFee = value; }
        }
        [XmlAttribute("Fcf")]
        public double AuxiliaryFee {
            get { return _AuxiliaryFee; }
            set { _AuxiliaryFee = value; }
        }
        [XmlAttribute("Clf")]
        public double MaterialFee {
            get { return _MaterialFee; }
            set { _MaterialFee = value; }
        }
        [XmlAttribute("Jxf")]
        public double MachineFee {
            get { return _MachineFee; }
            set { _MachineFee = value; }
        }
        [XmlAttribute("Glf")]
        public double ManagementFee {
            get { return _ManagementFee; }
            set { _ManagementFee = value; }
        }
        [XmlAttribute("Lr")]
        public double Profit {
            get { return _Profit; }
            set { _Profit = value; }
        }
        [XmlAttribute("Hj")]
        public double Total {
            get { return _Total; }
            set { _Total = value; }
        }
        /// <summary>
        /// Each ResourceBreakdown becomes its own Csxdercjhl element placed directly under this
        /// element, with no enclosing list element; a null list writes none.
        /// </summary>
        [XmlElement("Csxdercjhl")]
        public List<ResourceBreakdown> ResourceDetails {
            get { return _ResourceDetails; }
            set { _ResourceDetails = value; }
        }

    }
    
}
