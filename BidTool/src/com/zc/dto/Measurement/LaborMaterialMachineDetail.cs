/*
 * Carries one resource line for XmlSerializer: its serial number, ids, code, name, specification,
 * unit, quantity, loss factor, prices and remark, each mapped to a short attribute name. The class
 * has no child elements and no logic beyond its field wrappers.
 */
using System.Data.SQLite;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    public class LaborMaterialMachineDetail
    {
        //序号
        private string serialNo_;
        /// <summary>
        /// The XML uses these short attribute codes, not the property names, and XmlSerializer
        /// matches them case-sensitively, so a document must spell them exactly.
        /// </summary>
        [XmlAttribute("Xh")]
        public string SerialNo { get { return serialNo_; } set { this.serialNo_ = value; } }
        //人材机ID
        private string resourceId_;
        [XmlAttribute("Rcjid")]
        public string ResourceId { get { return resourceId_; } set { this.resourceId_ = value; } }
        //材料编号
        private string resourceCode_;
        [XmlAttribute("Clbh")]
        public string ResourceCode { get { return resourceCode_; } set { this.resourceCode_ = value; } }
        //名称
        private string name_;
        [XmlAttribute("Mc")]
        public string Name { get { return name_; } set { this.name_ = value; } }
        //规格型号
        private string specification_;
        [XmlAttribute("Ggxh")]
        public string Specification { get { return specification_; } set { this.specification_ = value; } }
        //单位
        private string unit_;
        [XmlAttribute("Dw")]
        public string Unit { get { return unit_; } set { this.unit_ = value; } }
        //数量
        private double quantity_;
        /// <summary>
        /// Numeric attributes are value types, so 0 is written when no value was set, and a missing
        /// attribute reads back as 0.
        /// </summary>
        [XmlAttribute("Sl")]
        public double Quantity { get { return quantity_; } set { this.quantity_ = value; } }
        //损耗系数
        private double lossRate_;
        [XmlAttribute("Fxxs")]
        public double LossRate { get { return lossRate_; } set { this.lossRate_ = value; } }
        //基准单价
        private double basePrice_;
        [XmlAttribute("Jzdj")]
        public double BasePrice { get { return basePrice_; } set { this.basePrice_ = value; } }
        //投标单价
        private double marketPrice_;
        /// <summary>
        /// BasePrice and MarketPrice are separate stored values. Nothing here derives one from the
        /// other or multiplies either by Quantity or LossRate.
        /// </summary>
        [XmlAttribute("Tbdj")]
        public double MarketPrice { get { return marketPrice_; } set { this.marketPrice_ = value; } }
        //备注
        private string remark_;
        [XmlAttribute("Bz")]
        public string Remark { get { return remark_; } set { this.remark_ = value; } }
    }
}
