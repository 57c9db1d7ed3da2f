/*
 * Models one 分部分项工程量清单与计价表 row for XmlSerializer: the scalar fields map to XML attributes, and the
 * two child lists map to repeated elements beside each other. Each property only wraps its field,
 * with no validation or calculation, so callers get back exactly what was read from XML, and the
 * output reflects only what callers set.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>
    /// The 分部分项工程量清单与计价表 root name applies only when this class is serialized as the document root;
    /// when it sits inside another type, that type's element name is used instead.
    /// </summary>
    [XmlRoot("分部分项工程量清单与计价表")]
    public class ItemizedPricingSheet
    {
        /// <summary>
        /// Backing lists for the two child collections start null and this class does not create
        /// them, so callers should check for null before adding items.
        /// </summary>
        private List<ItemPricingSheet> fbfxgcqdxmzmzjbs;
        private List<CompositeMainMaterialTable> zhdjfxzyclmxbs;
        /// <summary>
        /// 序号
        /// </summary>
        private long xh;
        /// <summary>
        /// 项目编码
        /// </summary>
        private String xmbm;
        /// <summary>
        /// 项目名称
        /// </summary>
        private String xmmc;
        /// <summary>
        /// 项目特征描述
        /// </summary>
        private String xmtzms;
        /// <summary>
        /// 计量单位
        /// </summary>
        private String jldw;
        /// <summary>
        /// 工程量
        /// </summary>
        private double gcl;
        /// <summary>
        /// 综合单价
        /// </summary>
        private double zhdj;
        /// <summary>
        /// 综合合价
        /// </summary>
        private double zhhj;
        /// <summary>
        /// 人工费单价
        /// </summary>
        private double rgfdj;
        /// <summary>
        /// 材料费单价
        /// </summary>
        private double clfdj;
        /// <summary>
        /// 机械费单价
        /// </summary>
        private double jxfdj;
        /// <summary>
        /// 管理费单价
        /// </summary>
        private double glfdj;
        /// <summary>
        /// 利润单价
        /// </summary>
        private double lrdj;
        /// <summary>
        /// 风险费单价
        /// </summary>
        private double fxfdj;
        /// <summary>
        /// 规费单价
        /// </summary>
        private double gfdj;
        /// <summary>
        /// 税金单价
        /// </summary>
        private double sjdj;
        /// <summary>
        /// 人工费合价
        /// </summary>
        private double rgfhj;
        /// <summary>
        /// 材料费合价
        /// </summary>
        private double clfhj;
        /// <summary>
        /// 机械费合价
        /// </summary>
        private double jxfhj;
        /// <summary>
        /// 管理费合价
        /// </summary>
        private double glfhj;
        /// <summary>
        /// 利润合价
        /// </summary>
        private double lrhj;
        /// <summary>
        /// 风险费合价
        /// </summary>
        private double fxfhj;
        /// <summary>
        /// 规费合价
        /// </summary>
        private double gfhj;
        /// <summary>
        /// 税金合价
        /// </summary>
        private double sjhj;
        /// <summary>
        /// 专业类型
        /// </summary>
        private String zylx;
        /// <summary>
        /// 未计价材料合价
        /// </summary>
        private double wjjclhj;
        /// <summary>
        /// 人工单价
        /// </summary>
        private String rgdj;
        /// <summary>
        /// 暂估合价
        /// </summary>
        private double zghj;
        /// <summary>
        /// 备注
        /// </summary>
        private String bz;

        /// <summary>
        /// Each item becomes its own 分部分项工程量清单项目子目组价表 element directly under this one, with no
        /// wrapper, and a null or empty list writes no such elements.
        /// </summary>
        [XmlElement("分部分项工程量清单项目子目组价表")]
        public List<ItemPricingSheet> SubItemPricings
        {
            get { return fbfxgcqdxmzmzjbs; }
            set { fbfxgcqdxmzmzjbs = value; }
        }

        /// <summary>
        /// Uses the same repeated-element layout as SubItemPricings, named 综合单价分析主要材料明细表; the class
        /// keeps no link between the items of the two lists.
        /// </summary>
        [XmlElement("综合单价分析主要材料明细表")]
        public List<CompositeMainMaterialTable> MainMaterialDetails
        {
            get { return zhdjfxzyclmxbs; }
            set { zhdjfxzyclmxbs = value; }
        }


        /// <summary>
        /// Typed as long, so the 序号 attribute must hold an integer such as 3: text like 3.1 or an
        /// empty value makes deserialization fail, and a missing attribute leaves 0.
        /// </summary>
        [XmlAttribute("序号")]
        public long SerialNumber
        {
            get { return xh; }
            set { xh = value; }
        }
        /// <summary>
        /// String attributes are left out of the output when null and read back as null when
        /// absent, so an empty string and a missing value stay distinguishable.
        /// </summary>
        [XmlAttribute("项目编码")]
        public string ItemCode
        {
            get { return xmbm; }
            set { xmbm = value; }
        }
        [XmlAttribute("项目名称")]
        public string ItemName
        {
            get { return xmmc; }
            set { xmmc = value; }
        }
        [XmlAttribute("项目特征描述")]
        public string ItemFeatureDescription
        {
            get { return xmtzms; }
            set { xmtzms = value; }
        }
        [XmlAttribute("计量单位")]
        public string MeasureUnit
        {
            get { return jldw; }
            set { jldw = value; }
        }
        /// <summary>
        /// Double attributes are always written, even at 0, because value types have no null state;
        /// a missing attribute therefore reads back as 0 and can't be told apart from a real zero.
        /// </summary>
        [XmlAttribute("工程量")]
        public double WorkQuantity
        {
            get { return gcl; }
            set { gcl = value; }
        }
        [XmlAttribute("综合单价")]
        public double ComprehensiveUnitPrice
        {
            get { return zhdj; }
            set { zhdj = value; }
        }
        /// <summary>
        /// Stored as given and not derived from ComprehensiveUnitPrice and WorkQuantity: with a
        /// unit price of 12.5 and a quantity of 4, the total is 50 only if the caller sets 50, and
        /// a later change to the quantity leaves the total stale.
        /// </summary>
        [XmlAttribute("综合合价")]
        public double ComprehensiveTotalPrice
        {
            get { return zhhj; }
            set { zhhj = value; }
        }
        /// <summary>
        /// The per-unit cost parts from labor through tax form this block, and each has a matching
        /// total below; no code here sums them or checks them against ComprehensiveUnitPrice.
        /// </summary>
        [XmlAttribute("人工费单价")]
        public double LaborUnitPrice
        {
            get { return rgfdj; }
            set { rgfdj = value; }
        }
        [XmlAttribute("材料费单价")]
        public double MaterialUnitPrice
        {
            get { return clfdj; }
            set { clfdj = value; }
        }
        [XmlAttribute("机械费单价")]
        public double MachineryUnitPrice
        {
            get { return jxfdj; }
            set { jxfdj = value; }
        }
        [XmlAttribute("管理费单价")]
        public double ManagementUnitPrice
        {
            get { return glfdj; }
            set { glfdj = value; }
        }
        [XmlAttribute("利润单价")]
        public double ProfitUnitPrice
        {
            get { return lrdj; }
            set { lrdj = value; }
        }
        [XmlAttribute("风险费单价")]
        public double RiskUnitPrice
        {
            get { return fxfdj; }
            set { fxfdj = value; }
        }
        [XmlAttribute("规费单价")]
        public double RegulatoryUnitPrice
        {
            get { return gfdj; }
            set { gfdj = value; }
        }
        [XmlAttribute("税金单价")]
        public double TaxUnitPrice
        {
            get { return sjdj; }
            set { sjdj = value; }
        }
        /// <summary>
        /// Totals for the same cost parts, kept apart from the unit values above and from
        /// WorkQuantity, so a change on one side must be made on the other by hand.
        /// </summary>
        [XmlAttribute("人工费合价")]
        public double LaborTotal
        {
            get { return rgfhj; }
            set { rgfhj = value; }
        }
        [XmlAttribute("材料费合价")]
        public double MaterialTotal
        {
            get { return clfhj; }
            set { clfhj = value; }
        }
        [XmlAttribute("机械费合价")]
        public double MachineryTotal
        {
            get { return jxfhj; }
            set { jxfhj = value; }
        }
        [XmlAttribute("管理费合价")]
        public double ManagementTotal
        {
            get { return glfhj; }
            set { glfhj = value; }
        }
        [XmlAttribute("利润合价")]
        public double ProfitTotal
        {
            get { return lrhj; }
            set { lrhj = value; }
        }
        [XmlAttribute("风险费合价")]
        public double RiskTotal
        {
            get { return fxfhj; }
            set { fxfhj = value; }
        }
        [XmlAttribute("规费合价")]
        public double RegulatoryTotal
        {
            get { return gfhj; }
            set { gfhj = value; }
        }
        [XmlAttribute("税金合价")]
        public double TaxTotal
        {
            get { return sjhj; }
            set { sjhj = value; }
        }
        [XmlAttribute("专业类型")]
        public string SpecialtyType
        {
            get { return zylx; }
            set { zylx = value; }
        }
        [XmlAttribute("未计价材料合价")]
        public double UnpricedMaterialTotal
        {
            get { return wjjclhj; }
            set { wjjclhj = value; }
        }
        /// <summary>
        /// Unlike the other prices this is a string, so its text passes through unparsed: a value
        /// such as 85.00 keeps both decimals, and no numeric check is made.
        /// </summary>
        [XmlAttribute("人工单价")]
        public string LaborUnitRate
        {
            get { return rgdj; }
            set { rgdj = value; }
        }
        [XmlAttribute("暂估合价")]
        public double ProvisionalTotal
        {
            get { return zghj; }
            set { zghj = value; }
        }
        [XmlAttribute("备注")]
        public string Remark
        {
            get { return bz; }
            set { bz = value; }
        }
    }
}
