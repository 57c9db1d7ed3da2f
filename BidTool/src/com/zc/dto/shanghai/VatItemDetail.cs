/*
 * Maps one VAT item line to child elements for XmlSerializer: its catalog data, name, calculation
 * base, rate and amount. It stores values only.
 */
using System.Data.SQLite;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    //增值税项目明细
    [XmlRoot("增值税项目明细")]
    public class VatItemDetail
    {
        //序号目录数据
        private SequenceCatalogData catalogData_;
        [XmlElement("序号目录数据")]
        public SequenceCatalogData CatalogData { get { return catalogData_; } set { this.catalogData_ = value; } }
        //增值税项目明细项名称
        private string name_;
        [XmlElement("增值税项目明细项名称")]
        public string Name { get { return name_; } set { this.name_ = value; } }
        //增值税项目明细项计算基础
        private string calcBase_;
        /// <summary>
        /// The calculation base is text. Amount is kept as given and is not derived from this base
        /// and Rate.
        /// </summary>
        [XmlElement("增值税项目明细项计算基础")]
        public string CalcBase { get { return calcBase_; } set { this.calcBase_ = value; } }
        //增值税项目明细项费率
        private double rate_;
        [XmlElement("增值税项目明细项费率")]
        public double Rate { get { return rate_; } set { this.rate_ = value; } }
        //增值税项目明细项金额
        private double amount_;
        [XmlElement("增值税项目明细项金额")]
        public double Amount { get { return amount_; } set { this.amount_ = value; } }
    }
}
