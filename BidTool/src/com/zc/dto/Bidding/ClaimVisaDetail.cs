/*
 * Describes one row of the claims and on-site visa detail table for XmlSerializer. Every property
 * maps to an XML attribute with a Chinese name, and the XmlRoot name applies only when an instance
 * is the document root. Each property only reads and writes its backing field, with no checks.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("索赔与现场签证明细表")]
    public class ClaimVisaDetail
    {
        private string serialNo;
        [XmlAttribute("序号")]
        public string SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }

        private string claimItemName;
        [XmlAttribute("签证及索赔项目名称")]
        public string ClaimItemName
        {
            get { return claimItemName; }
            set { claimItemName = value; }
        }

        private string unit;
        [XmlAttribute("计量单位")]
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        private double quantity;
        [XmlAttribute("数量")]
        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        private double unitPrice;
        [XmlAttribute("单价")]
        public double UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        /// <summary>
        /// Amount is stored as read and is not computed from Quantity and UnitPrice, so the three
        /// values can disagree.
        /// </summary>
        private double amount;
        [XmlAttribute("合价")]
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private string claimBasis;
        [XmlAttribute("索赔及签证依据")]
        public string ClaimBasis
        {
            get { return claimBasis; }
            set { claimBasis = value; }
        }

        private string remarks;
        /// <summary>
        /// Remarks is a string, so a text note such as the one in the claims test deserializes as
        /// written.
        /// </summary>
        [XmlAttribute("备注")]
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
    }
}
