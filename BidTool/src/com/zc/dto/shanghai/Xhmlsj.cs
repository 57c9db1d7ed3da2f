/*
 * Maps several XML elements: a sequence catalog entry holding a GUID, digital signature details,
 * and two lump-sum measure containers. It also maps a bill item subitem with its code, name,
 * features, work content, quantity, prices and unit price analysis. The catalog GUID is an
 * attribute, while the signature and subitem values are child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace com.zc.dto.shanghai
{
    [XmlRoot("序号目录数据")]
    public class SequenceCatalogData
    {
        private string xhguid;

        /// <summary>
        /// The GUID is kept as a string, so its format is not checked when read.
        /// </summary>
        [XmlAttribute("序号GUID")]
        public string SequenceGuid
        {
            set { this.xhguid = value; }
            get { return xhguid; }
        }
    }
    [XmlRoot("数字签名信息")]
    public class DigitalSignatureInfo
    {
        private string qmjg;
        private string zsxlh;
        private string zsnr;

        #region 变量对应

        /// <summary>
        /// These three values are child elements rather than attributes, so each appears as its own
        /// element with text content.
        /// </summary>
        [XmlElement("签名结果")]
        public string SignatureResult
        {
            set { this.qmjg = value; }
            get { return qmjg; }
        }

        [XmlElement("证书序列号")]
        public string CertificateSerialNo
        {
            set { this.zsxlh = value; }
            get { return zsxlh; }
        }

        [XmlElement("证书内容")]
        public string CertificateContent
        {
            set { this.zsnr = value; }
            get { return zsnr; }
        }

        #endregion
    }
    /// <summary>
    /// This class has the same shape as OtherMeasures, including the 总价措施子目 item name. Only the
    /// root element name differs.
    /// </summary>
    [XmlRoot("其他总价措施项目")]
    public class OtherLumpSumMeasures
    {
        private List<TotalPriceMeasure> chatper;
        /// <summary>
        /// Each TotalPriceMeasure is a repeated 总价措施子目 element with no wrapper element.
        /// </summary>
        [XmlElement("总价措施子目")]
        public List<TotalPriceMeasure> LumpSumItems
        {
            set { this.chatper = value; }
            get { return chatper; }
        }
    }
    [XmlRoot("其他措施项目")]
    public class OtherMeasures
    {
        private List<TotalPriceMeasure> chatper;
        [XmlElement("总价措施子目")]
        public List<TotalPriceMeasure> MeasureItems
        {
            set { this.chatper = value; }
            get { return chatper; }
        }
    }
    [XmlRoot("清单项子目")]
    public class BillItemSubitem
    {
        private SequenceData chatper1;
        private string xmbm;
        private string xmmc;
        private List<FeatureDescription> chatper2;
        private List<ProjectContent> chatper3;
        private string jldw;
        private double gcl;
        private double zhdj;
        private double hj;
        private bool bzsfdyzhdjfxb;
        private UnitPriceAnalysisDetail zhdjfxmx;
        /// <summary>
        /// Every member of this class maps to a child element, not an attribute.
        /// </summary>
        [XmlElement("序号数据")]
        public SequenceData SequenceInfo
        {
            set { this.chatper1 = value; }
            get { return chatper1; }
        }
        [XmlElement("项目编码")]
        public string ItemCode
        {
            set { this.xmbm = value; }
            get { return xmbm; }
        }
        [XmlElement("项目名称")]
        public string ItemName
        {
            set { this.xmmc = value; }
            get { return xmmc; }
        }
        /// <summary>
        /// Feature descriptions and work contents are repeated elements directly under the subitem,
        /// one per list entry.
        /// </summary>
        [XmlElement("项目特征描述")]
        public List<FeatureDescription> listXmtzms
        {
            set { this.chatper2 = value; }
            get { return chatper2; }
        }
        [XmlElement("工程内容")]
        public List<ProjectContent> WorkContents
        {
            set { this.chatper3 = value; }
            get { return chatper3; }
        }
        [XmlElement("计量单位")]
        public string Unit
        {
            set { this.jldw = value; }
            get { return jldw; }
        }
        /// <summary>
        /// Quantity, unit price and total are stored independently, and nothing here derives the
        /// total from the other two.
        /// </summary>
        [XmlElement("工程量")]
        public double Quantity
        {
            set { this.gcl = value; }
            get { return gcl; }
        }
        [XmlElement("综合单价")]
        public double UnitPrice
        {
            set { this.zhdj = value; }
            get { return zhdj; }
        }
        [XmlElement("合价")]
        public double TotalPrice
        {
            set { this.hj = value; }
            get { return hj; }
        }
        /// <summary>
        /// The element text must be true, false, 1 or 0 to parse, and an absent element leaves the
        /// flag false.
        /// </summary>
        [XmlElement("备注是否打印综合单价分析表")]
        public bool PrintUnitPriceAnalysis
        {
            set { this.bzsfdyzhdjfxb = value; }
            get { return bzsfdyzhdjfxb; }
        }
        /// <summary>
        /// This is a single nested analysis element, and it stays null when the XML has none.
        /// </summary>
        [XmlElement("综合单价分析明细")]
        public UnitPriceAnalysisDetail UnitPriceAnalysis
        {
            set { this.zhdjfxmx = value; }
            get { return zhdjfxmx; }
        }
    }
}
