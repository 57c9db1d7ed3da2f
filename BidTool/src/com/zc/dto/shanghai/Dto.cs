/*
 * Defines Shanghai-format XML records in which every member is an XmlElement, so each value
 * becomes a child element with a Chinese name and none is an attribute. UnitProjectOtherItems
 * nests four child objects, one of them the DayworkList that holds its own list of detail rows.
 * MaterialEstimateDetail mixes flat text and number elements with two nested sequence objects.
 * SafetyCivilizedMeasures holds only a list of LumpSumMeasureItem entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace com.zc.dto.shanghai
{
    //上海格式单位工程（其他项目）
    [XmlRoot("单位工程-其他项目")]
    public class UnitProjectOtherItems
    {
        /// <summary>
        /// Each child is a single object, not a list. A null child writes no element, and a missing
        /// element on read leaves the field null, so callers must check for null before using it.
        /// </summary>
        private ProvisionalSumList zlje;    // 暂列金额
        private EstimateInfo zgj;      // 暂估价信息
        private DayworkList jrg;      // 计日工
        private GeneralContractingServiceFee zcbfwf; // 总承包服务费

        [XmlElement("暂列金额")]
        public ProvisionalSumList ProvisionalSum
        {
            get { return zlje; }
            set { zlje = value; }
        }

        [XmlElement("暂估价信息")]
        public EstimateInfo ProvisionalPrice
        {
            get { return zgj; }
            set { zgj = value; }
        }

        [XmlElement("计日工")]
        public DayworkList Daywork
        {
            get { return jrg; }
            set { jrg = value; }
        }

        [XmlElement("总承包服务费")]
        public GeneralContractingServiceFee ContractorServiceFee
        {
            get { return zcbfwf; }
            set { zcbfwf = value; }
        }
    }

    //上海格式材料信息
    [XmlRoot("材料暂估价明细")]
    public class MaterialEstimateDetail
    {
        /// <summary>
        /// The two sequence members are nested objects written as their own elements, while the
        /// other values are flat elements whose names share a common prefix.
        /// </summary>
        private SequenceCatalogData xhml;
        private string mc;
        private string ggxh;
        private string dw;
        private double dj;
        private double sl;
        private double hj;
        private SequenceData xh;
        private string xmqdbh;
        private string nfbcgfs;
        private string fbcgr;

        [XmlElement("序号目录数据")]
        public SequenceCatalogData SerialCatalog
        {
            get { return xhml; }
            set { xhml = value; }
        }
        [XmlElement("材料暂估价明细项-名称")]
        public string Name
        {
            get { return mc; }
            set { mc = value; }
        }
        [XmlElement("材料暂估价明细项-规格型号")]
        public string Specification
        {
            get { return ggxh; }
            set { ggxh = value; }
        }
        [XmlElement("材料暂估价明细项-单位")]
        public string Unit
        {
            get { return dw; }
            set { dw = value; }
        }
        /// <summary>
        /// Numeric elements are always written, even when 0, and TotalPrice is stored as given
        /// instead of being computed as UnitPrice times Quantity.
        /// </summary>
        [XmlElement("材料暂估价明细项-单价")]
        public double UnitPrice
        {
            get { return dj; }
            set { dj = value; }
        }
        [XmlElement("材料暂估价明细项-数量")]
        public double Quantity
        {
            get { return sl; }
            set { sl = value; }
        }
        [XmlElement("材料暂估价明细项-合价")]
        public double TotalPrice
        {
            get { return hj; }
            set { hj = value; }
        }
        [XmlElement("序号数据")]
        public SequenceData SerialNumberData
        {
            get { return xh; }
            set { xh = value; }
        }
        [XmlElement("项目清单编号")]
        public string BillItemCode
        {
            get { return xmqdbh; }
            set { xmqdbh = value; }
        }
        [XmlElement("拟发包采购方式")]
        public string ProcurementMethod
        {
            get { return nfbcgfs; }
            set { nfbcgfs = value; }
        }
        [XmlElement("发包采购人")]
        public string Procurer
        {
            get { return fbcgr; }
            set { fbcgr = value; }
        }
    }

    //上海格式安全防护文明施工措施项目
    [XmlRoot("安全防护文明施工措施项目")]
    public class SafetyCivilizedMeasures : Object
    {
        /// <summary>
        /// The explicit Object base changes nothing; the class behaves exactly like one with no
        /// base listed.
        /// </summary>
        private List<LumpSumMeasureItem> zjcsxmzm; // 总价措施项目子目

        /// <summary>
        /// Each list entry becomes a repeated 总价措施项目子目 element directly under the root with no
        /// wrapper, and a null list writes none.
        /// </summary>
        [XmlElement("总价措施项目子目")]
        public List<LumpSumMeasureItem> LumpSumMeasureItems
        {
            get { return zjcsxmzm; }
            set { zjcsxmzm = value; }
        }
    }
}
