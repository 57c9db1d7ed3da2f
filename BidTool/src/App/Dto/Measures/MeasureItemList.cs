/*
 * Holds one measure item of a bid list for XmlSerializer. The class maps to the root element named
 * by XmlRoot, each QuotaItem in QuotaSubItems becomes a child element, and every other field is
 * read from and written to an attribute of that element. Each property only wraps its private
 * field, so nothing is validated or computed here. The totals are stored as given and are not
 * summed from the quota items.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    //措施项目清单
    [XmlRoot("措施项目清单")]
    public class MeasureItemList
    {
        //定额子目
        private List<QuotaItem> quotaSubItems_;
        /// <summary>
        /// With XmlElement on the list, each QuotaItem is written as its own child element directly
        /// under this element, with no wrapping list element. A new instance holds null here until
        /// the list is set.
        /// </summary>
        [XmlElement("定额子目")]
        public List<QuotaItem> QuotaSubItems { get { return quotaSubItems_; } set { this.quotaSubItems_ = value; } }
        //主材费合计
        private double mainMaterialFeeTotal_;
        /// <summary>
        /// Double attributes are value types, so they are always written; a total that was never
        /// set appears as 0, and a missing attribute reads back as 0.
        /// </summary>
        [XmlAttribute("主材费合计")]
        public double MainMaterialFeeTotal { get { return mainMaterialFeeTotal_; } set { this.mainMaterialFeeTotal_ = value; } }
        //人工费合计
        private double laborFeeTotal_;
        [XmlAttribute("人工费合计")]
        public double LaborFeeTotal { get { return laborFeeTotal_; } set { this.laborFeeTotal_ = value; } }
        //公式组价
        private bool formulaPricing_;
        /// <summary>
        /// Written as true or false, following the XML Schema boolean form that XmlSerializer uses.
        /// </summary>
        [XmlAttribute("公式组价")]
        public bool FormulaPricing { get { return formulaPricing_; } set { this.formulaPricing_ = value; } }
        //利润合计
        private double profitTotal_;
        [XmlAttribute("利润合计")]
        public double ProfitTotal { get { return profitTotal_; } set { this.profitTotal_ = value; } }
        //单位
        private string unit_;
        /// <summary>
        /// String attributes that are null are left out of the written element, unlike the numeric
        /// ones.
        /// </summary>
        [XmlAttribute("单位")]
        public string Unit { get { return unit_; } set { this.unit_ = value; } }
        //名称
        private string name_;
        [XmlAttribute("名称")]
        public string Name { get { return name_; } set { this.name_ = value; } }
        //序号
        private string serialNumber_;
        [XmlAttribute("序号")]
        public string SerialNumber { get { return serialNumber_; } set { this.serialNumber_ = value; } }
        //数量
        private double quantity_;
        [XmlAttribute("数量")]
        public double Quantity { get { return quantity_; } set { this.quantity_ = value; } }
        //机械费合计
        private double machineryFeeTotal_;
        [XmlAttribute("机械费合计")]
        public double MachineryFeeTotal { get { return machineryFeeTotal_; } set { this.machineryFeeTotal_ = value; } }
        //材料费合计
        private double materialFeeTotal_;
        [XmlAttribute("材料费合计")]
        public double MaterialFeeTotal { get { return materialFeeTotal_; } set { this.materialFeeTotal_ = value; } }
        //税金合计
        private double taxTotal_;
        [XmlAttribute("税金合计")]
        public double TaxTotal { get { return taxTotal_; } set { this.taxTotal_ = value; } }
        //管理费合计
        private double managementFeeTotal_;
        [XmlAttribute("管理费合计")]
        public double ManagementFeeTotal { get { return managementFeeTotal_; } set { this.managementFeeTotal_ = value; } }
        //综合合价
        private double compositePriceTotal_;
        [XmlAttribute("综合合价")]
        public double CompositePriceTotal { get { return compositePriceTotal_; } set { this.compositePriceTotal_ = value; } }
        //行类别
        private string rowCategory_;
        [XmlAttribute("行类别")]
        public string RowCategory { get { return rowCategory_; } set { this.rowCategory_ = value; } }
        //规费合计
        private double regulatedFeeTotal_;
        [XmlAttribute("规费合计")]
        public double RegulatedFeeTotal { get { return regulatedFeeTotal_; } set { this.regulatedFeeTotal_ = value; } }
        //计费基础表达式
        private string feeBaseExpression_;
        /// <summary>
        /// The expression is kept as plain text; nothing here evaluates it, and FeeBaseAmount holds
        /// the amount separately.
        /// </summary>
        [XmlAttribute("计费基础表达式")]
        public string FeeBaseExpression { get { return feeBaseExpression_; } set { this.feeBaseExpression_ = value; } }
        //计费基础金额
        private double feeBaseAmount_;
        [XmlAttribute("计费基础金额")]
        public double FeeBaseAmount { get { return feeBaseAmount_; } set { this.feeBaseAmount_ = value; } }
        //设备费合计
        private double equipmentFeeTotal_;
        [XmlAttribute("设备费合计")]
        public double EquipmentFeeTotal { get { return equipmentFeeTotal_; } set { this.equipmentFeeTotal_ = value; } }
        //费率
        private double rate_;
        /// <summary>
        /// The rate is stored as read; nothing in this class applies it to FeeBaseAmount or to any
        /// total.
        /// </summary>
        [XmlAttribute("费率")]
        public double Rate { get { return rate_; } set { this.rate_ = value; } }
        //风险合计
        private double riskTotal_;
        [XmlAttribute("风险合计")]
        public double RiskTotal { get { return riskTotal_; } set { this.riskTotal_ = value; } }
    }
}
