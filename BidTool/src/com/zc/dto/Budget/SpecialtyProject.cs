/*
 * Describes one 专业工程 element for XmlSerializer. Identifying names, the record count, the quantity
 * total, fee rates and fee amounts are string attributes, and the itemized sheet and the measure
 * sheet are child elements. Nothing is parsed or checked here, so numeric text passes through
 * exactly as read. The record count and quantity total are never reconciled with the itemized
 * sheet they describe. A null property is left out of the output rather than written empty.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Budget
{
    /// <summary>
    /// 专业工程
    /// </summary>
	[XmlRoot("专业工程")]
    public class SpecialtyProject
    {
        private string zygcbh;


        private string zygclbmc;


        private string zygclbjc;


        private string zygcmc;


        private string recordCount;


        private string gclhj;


        private string glftzxs;


        private string gsxmglfl;


        private string gffl;


        private string gfjjtzxs;


        private string lrl;


        private string clcgfl;


        private string aqwmsgcsf;


        private string gf;


        private string sj;

        private ItemizedPricingSheet fbfxgcxmqdjjb;

        private MeasureItemPriceSheet csxmqdjjb;


        [XmlAttribute("专业工程编号")]
        public string SpecialtyProjectCode
        {
            get { return this.zygcbh; }
            set { this.zygcbh = value; }
        }


        [XmlAttribute("专业工程类别名称")]
        public string SpecialtyCategoryName
        {
            get { return this.zygclbmc; }
            set { this.zygclbmc = value; }
        }


        [XmlAttribute("专业工程类别简称")]
        public string SpecialtyCategoryShortName
        {
            get { return this.zygclbjc; }
            set { this.zygclbjc = value; }
        }


        [XmlAttribute("专业工程名称")]
        public string SpecialtyProjectName
        {
            get { return this.zygcmc; }
            set { this.zygcmc = value; }
        }


        /// <summary>
        /// The lowercase property name plays no part in the XML; only the attribute name given here
        /// is read and written.
        /// </summary>
        [XmlAttribute("分部分项工程项目清单计价表记录数")]
        public string count
        {
            get { return this.recordCount; }
            set { this.recordCount = value; }
        }


        [XmlAttribute("分部分项工程项目清单计价表工程量合计")]
        public string QuantityTotal
        {
            get { return this.gclhj; }
            set { this.gclhj = value; }
        }


        /// <summary>
        /// Rates and factors are kept as text, so a value such as 0.850 round-trips with its
        /// trailing zero. Callers that need arithmetic must parse it themselves and handle text
        /// that is not a number.
        /// </summary>
        [XmlAttribute("管理费调整系数")]
        public string ManagementFeeAdjustmentFactor
        {
            get { return this.glftzxs; }
            set { this.glftzxs = value; }
        }


        [XmlAttribute("公式项目管理费率")]
        public string FormulaManagementFeeRate
        {
            get { return this.gsxmglfl; }
            set { this.gsxmglfl = value; }
        }


        [XmlAttribute("规费费率")]
        public string StatutoryFeeRate
        {
            get { return this.gffl; }
            set { this.gffl = value; }
        }


        [XmlAttribute("规费基价调整系数")]
        public string StatutoryFeeBaseAdjustFactor
        {
            get { return this.gfjjtzxs; }
            set { this.gfjjtzxs = value; }
        }


        [XmlAttribute("利润率")]
        public string ProfitRate
        {
            get { return this.lrl; }
            set { this.lrl = value; }
        }


        [XmlAttribute("材料采管费率")]
        public string MaterialProcurementFeeRate
        {
            get { return this.clcgfl; }
            set { this.clcgfl = value; }
        }


        [XmlAttribute("安全文明施工措施费")]
        public string SafeCivilizedConstructionFee
        {
            get { return this.aqwmsgcsf; }
            set { this.aqwmsgcsf = value; }
        }


        [XmlAttribute("规费")]
        public string StatutoryFee
        {
            get { return this.gf; }
            set { this.gf = value; }
        }


        [XmlAttribute("税金")]
        public string Tax
        {
            get { return this.sj; }
            set { this.sj = value; }
        }

        /// <summary>
        /// Becomes a nested child element. When it is null, no element is written, and when the
        /// element is absent on reading, the property stays null.
        /// </summary>
        [XmlElement("分部分项工程项目清单计价表")]
        public ItemizedPricingSheet ItemizedSheet
        {
            get { return this.fbfxgcxmqdjjb; }
            set { this.fbfxgcxmqdjjb = value; }
        }

        /// <summary>
        /// This element name matches MeasureItemPriceSheet's own root name, so the sheet's contents
        /// map the same way whether it stands alone or sits here.
        /// </summary>
        [XmlElement("措施项目清单计价表")]
        public MeasureItemPriceSheet MeasureSheet
        {
            get { return this.csxmqdjjb; }
            set { this.csxmqdjjb = value; }
        }
    }
}
