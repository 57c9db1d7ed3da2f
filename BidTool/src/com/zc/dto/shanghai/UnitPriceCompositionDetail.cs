/*
 * Describes one sub-item that makes up a composite unit price, as XML elements with Chinese names.
 * It carries the sub-item's SequenceData link, quota code, name and unit, and its quantity. It
 * also holds four per-unit cost parts (labor, material, machine, and management with profit), the
 * same four parts as totals, and an overall total. Each value is stored as given: no total is
 * computed from quantity and per-unit parts, and no sum of parts is checked against Total.
 */
namespace com.zc.dto.shanghai {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlRootAttribute("综合单价组成明细")]
    public class UnitPriceCompositionDetail {
        
        private SequenceData sequenceDataField;
        
        private string quotaCodeField;
        
        private string quotaNameField;
        
        private string quotaUnitField;
        
        private double quantityField;
        
        private double laborFeeField;
        
        private double materialFeeField;
        
        private double machineFeeField;
        
        private double managementAndProfitField;
        
        private double laborFeeTotalField;
        
        private double materialFeeTotalField;
        
        private double machineFeeTotalField;
        
        private double managementAndProfitTotalField;
        
        private double totalField;
        
        /// <summary>
        /// Shares its element name with SequenceData's root attribute, so nested and standalone
        /// forms match; a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("序号数据")]
        public SequenceData SequenceData {
            get {
                return this.sequenceDataField;
            }
            set {
                this.sequenceDataField = value;
            }
        }
        
        /// <summary>
        /// Strings are written as element text; a null code leaves the element out rather than
        /// writing an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("组成子目定额编号")]
        public string QuotaCode {
            get {
                return this.quotaCodeField;
            }
            set {
                this.quotaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目定额名称")]
        public string QuotaName {
            get {
                return this.quotaNameField;
            }
            set {
                this.quotaNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目定额单位")]
        public string QuotaUnit {
            get {
                return this.quotaUnitField;
            }
            set {
                this.quotaUnitField = value;
            }
        }
        
        /// <summary>
        /// Doubles are written in invariant culture and always emitted, even as 0; an empty element
        /// or non-numeric text makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("组成子目数量")]
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// Per-unit labor part; its counterpart LaborFeeTotal below is a separate element and is
        /// not derived from this value times Quantity.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("组成子目人工费")]
        public double LaborFee {
            get {
                return this.laborFeeField;
            }
            set {
                this.laborFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目材料费")]
        public double MaterialFee {
            get {
                return this.materialFeeField;
            }
            set {
                this.materialFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目机械费")]
        public double MachineFee {
            get {
                return this.machineFeeField;
            }
            set {
                this.machineFeeField = value;
            }
        }
        
        /// <summary>
        /// One field holds management fee and profit together, unlike MeasureCostDetail, which
        /// keeps them as separate attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("组成子目管理费和利润")]
        public double ManagementAndProfit {
            get {
                return this.managementAndProfitField;
            }
            set {
                this.managementAndProfitField = value;
            }
        }
        
        /// <summary>
        /// For example, Quantity 3 and LaborFee 40 leave LaborFeeTotal at whatever was set or read,
        /// not 120; any consistency has to come from the code that fills these fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("组成子目人工费合价")]
        public double LaborFeeTotal {
            get {
                return this.laborFeeTotalField;
            }
            set {
                this.laborFeeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目材料费合价")]
        public double MaterialFeeTotal {
            get {
                return this.materialFeeTotalField;
            }
            set {
                this.materialFeeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目机械费合价")]
        public double MachineFeeTotal {
            get {
                return this.machineFeeTotalField;
            }
            set {
                this.machineFeeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("组成子目管理费和利润合价")]
        public double ManagementAndProfitTotal {
            get {
                return this.managementAndProfitTotalField;
            }
            set {
                this.managementAndProfitTotalField = value;
            }
        }
        
        /// <summary>
        /// Overall total for the sub-item; the four part totals above are not summed into it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("组成子目合价")]
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}
