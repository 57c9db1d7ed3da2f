/*
 * Defines four record types for bidding price data that System.Xml.Serialization maps to XML.
 * Every property carries XmlAttribute, so each record is written as a single element whose values
 * all sit in attributes with Chinese names, with no child elements. XmlRoot names the element only
 * when a record is serialized on its own; when another type holds a record, the holding member
 * chooses the element name. None of the classes does arithmetic: totals, prices and quantities are
 * kept exactly as assigned.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 综合单价分析主要材料明细表
    /// </summary>
    [XmlRoot("综合单价分析主要材料明细表")]
    public class CompositeMainMaterialTable
    {
        /// <summary>
        /// Doubles are written through XmlConvert in invariant form, so 12.5 becomes "12.5" on any
        /// machine culture. A string field left null produces no attribute, while a value-type
        /// field is always written, even when it is 0.
        /// </summary>
        private string zyclmcxhgg;
        private string dw;
        private double sl;
        private double cldj;
        private double clhj;
        private double clzgdj;
        private double clzghj;

        [XmlAttribute("主要材料名称型号规格")]
        public string MainMaterialSpec
        {
            get { return zyclmcxhgg; }
            set { zyclmcxhgg = value; }
        }
        [XmlAttribute("单位")]
        public string Unit
        {
            get { return dw; }
            set { dw = value; }
        }
        [XmlAttribute("数量")]
        public double Quantity
        {
            get { return sl; }
            set { sl = value; }
        }
        [XmlAttribute("材料单价")]
        public double MaterialUnitPrice
        {
            get { return cldj; }
            set { cldj = value; }
        }
        /// <summary>
        /// This total is not derived from Quantity and MaterialUnitPrice: with Quantity 2.5 and
        /// MaterialUnitPrice 40, it still reads 0 unless a caller assigns 100.
        /// </summary>
        [XmlAttribute("材料合价")]
        public double MaterialTotalPrice
        {
            get { return clhj; }
            set { clhj = value; }
        }
        [XmlAttribute("材料暂估单价")]
        public double MaterialProvisionalPrice
        {
            get { return clzgdj; }
            set { clzgdj = value; }
        }
        [XmlAttribute("材料暂估合价")]
        public double MaterialProvisionalTotal
        {
            get { return clzghj; }
            set { clzghj = value; }
        }
    }


    /// <summary>
    /// 配合比材料明细表
    /// </summary>
    [XmlRoot("配合比材料明细表")]
    public class MixMaterialTable
    {
        /// <summary>
        /// When an attribute is missing on read, the matching field keeps its default, so an absent
        /// id deserializes as 0 instead of failing.
        /// </summary>
        private long recordId;      //ID
        private long mixMaterialId;  //配比材料ID
        private long pbmxclid;//配比明细材料ID
        private double hl;    //含量

        [XmlAttribute("id")]
        public long id
        {
            get { return recordId; }
            set { recordId = value; }
        }
        /// <summary>
        /// Renaming this property leaves the XML unchanged, because the attribute name comes only
        /// from the string argument.
        /// </summary>
        [XmlAttribute("配比材料ID")]
        public long pbclid
        {
            get { return mixMaterialId; }
            set { mixMaterialId = value; }
        }
        [XmlAttribute("配比明细材料ID")]
        public long MixDetailMaterialId
        {
            get { return pbmxclid; }
            set { pbmxclid = value; }
        }
        /// <summary>
        /// Stored as given, with no range check, so negative or fractional values pass through
        /// unchanged.
        /// </summary>
        [XmlAttribute("含量")]
        public double Content
        {
            get { return hl; }
            set { hl = value; }
        }
    }

    /// <summary>
    /// 计日工明细
    /// </summary>
    [XmlRoot("计日工明细表")]
    public class DayworkTable
    {
        private string xh;  //序号
        private string xmmc;//项目名称
        private string dw;  //单位
        private double zdsl;//暂定数量
        private double sjsl;//实际数量
        private double zhdj;//综合单价
        private double zdhj;//暂定合价
        private double sjhj;//实际合价
        private string bz;//备注
        private long zylb;//专业类别

        /// <summary>
        /// SerialNo is a string, so a value such as "1.2" or one with leading zeros round-trips
        /// unchanged instead of being parsed as a number.
        /// </summary>
        [XmlAttribute("序号")]
        public string SerialNo
        {
            get { return xh; }
            set { xh = value; }
        }

        [XmlAttribute("项目名称")]
        public string ItemName
        {
            get { return xmmc; }
            set { xmmc = value; }
        }

        [XmlAttribute("单位")]
        public string Unit
        {
            get { return dw; }
            set { dw = value; }
        }
        /// <summary>
        /// Provisional and actual figures are independent fields, and setting ActualQuantity
        /// changes neither ActualTotal nor ProvisionalQuantity.
        /// </summary>
        [XmlAttribute("暂定数量")]
        public double ProvisionalQuantity
        {
            get { return zdsl; }
            set { zdsl = value; }
        }
        [XmlAttribute("实际数量")]
        public double ActualQuantity
        {
            get { return sjsl; }
            set { sjsl = value; }
        }
        [XmlAttribute("综合单价")]
        public double CompositeUnitPrice
        {
            get { return zhdj; }
            set { zhdj = value; }
        }
        [XmlAttribute("暂定合价")]
        public double ProvisionalTotal
        {
            get { return zdhj; }
            set { zdhj = value; }
        }
        [XmlAttribute("实际合价")]
        public double ActualTotal
        {
            get { return sjhj; }
            set { sjhj = value; }
        }

        [XmlAttribute("备注")]
        public string Remarks
        {
            get { return bz; }
            set { bz = value; }
        }
        /// <summary>
        /// Written as a whole-number attribute. On read, text that is not a valid long makes
        /// deserialization throw instead of falling back to 0.
        /// </summary>
        [XmlAttribute("专业类别")]
        public long SpecialtyCategory
        {
            get { return zylb; }
            set { zylb = value; }
        }
    }

    /// <summary>
    /// 工料机汇总表
    /// </summary>
    [XmlRoot("工料机汇总表")]
    public class ResourceSummaryTable
    {
        private long gljid;//工料机ID
        private string clbm;//材料编码
        private string mc;//名称
        private string ggxh;//规格型号
        private string dw;//单位
        private double dj;//单价
        private double sl;//数量
        private bool zyclbj;//主要材料标记
        private long cllb;//材料类别
        private double hj;//合价
        private bool zgclbj;//暂估材料标记
        private bool pbclbj; //评标材料标记
        private string jhfs; //交货方式
        private string shdd; //送达地点
        private string bz;   //备注

        /// <summary>
        /// The row has a numeric ID separate from the string MaterialCode, and nothing here makes
        /// either value unique.
        /// </summary>
        [XmlAttribute("工料机ID")]
        public long ResourceId
        {
            get { return gljid; }
            set { gljid = value; }
        }
        [XmlAttribute("材料编码")]
        public string MaterialCode
        {
            get { return clbm; }
            set { clbm = value; }
        }
        [XmlAttribute("名称")]
        public string Name
        {
            get { return mc; }
            set { mc = value; }
        }
        [XmlAttribute("规格型号")]
        public string Specification
        {
            get { return ggxh; }
            set { ggxh = value; }
        }
        [XmlAttribute("单位")]
        public string Unit
        {
            get { return dw; }
            set { dw = value; }
        }
        [XmlAttribute("单价")]
        public double UnitPrice
        {
            get { return dj; }
            set { dj = value; }
        }
        [XmlAttribute("数量")]
        public double Quantity
        {
            get { return sl; }
            set { sl = value; }
        }
        /// <summary>
        /// The three bool flags are written as "true" or "false". On read, "1" and "0" are also
        /// accepted, and any other text makes deserialization throw.
        /// </summary>
        [XmlAttribute("主要材料标记")]
        public bool IsMainMaterial
        {
            get { return zyclbj; }
            set { zyclbj = value; }
        }
        [XmlAttribute("材料类别")]
        public long MaterialCategory
        {
            get { return cllb; }
            set { cllb = value; }
        }
        [XmlAttribute("合价")]
        public double TotalPrice
        {
            get { return hj; }
            set { hj = value; }
        }
        [XmlAttribute("暂估材料标记")]
        public bool IsProvisionalMaterial
        {
            get { return zgclbj; }
            set { zgclbj = value; }
        }
        [XmlAttribute("评标材料标记")]
        public bool IsBidMaterial
        {
            get { return pbclbj; }
            set { pbclbj = value; }
        }
        /// <summary>
        /// The delivery fields and Remarks are optional strings: null writes no attribute, and an
        /// absent attribute on read leaves them null.
        /// </summary>
        [XmlAttribute("交货方式")]
        public string DeliveryMethod
        {
            get { return jhfs; }
            set { jhfs = value; }
        }
        [XmlAttribute("送达地点")]
        public string DeliveryLocation
        {
            get { return shdd; }
            set { shdd = value; }
        }
        [XmlAttribute("备注")]
        public string Remarks
        {
            get { return bz; }
            set { bz = value; }
        }
    }
}
