/*
 * Describes one provisional item for XML, writing each value as its own child element rather than
 * as an attribute, starting with a nested SequenceData element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRootAttribute("专业工程暂估价明细项")]
    public class SpecialtyProvisionalItem
    {
        private SequenceData serialData;

        private string itemName;

        private double totalPrice;

        private string procurementMethod;

        private string purchaser;

        [XmlElementAttribute("序号数据")]
        public SequenceData SerialData
        {
            get
            {
                return serialData;
            }
            set
            {
                serialData = value;
            }
        }

        /// <summary>
        /// These element names join the parent name and a suffix with a hyphen, which XML names
        /// allow. Input XML must use these exact names, or the fields stay unset.
        /// </summary>
        [XmlElementAttribute("专业工程暂估价明细项-项目名称")]
        public string ItemName
        {
            get
            {
                return itemName;
            }
            set
            {
                itemName = value;
            }
        }

        /// <summary>
        /// As a double, this element is always written, as 0 when unset, while null strings and a
        /// null SerialData are omitted.
        /// </summary>
        [XmlElementAttribute("专业工程暂估价明细项-合价")]
        public double TotalPrice
        {
            get
            {
                return totalPrice;
            }
            set
            {
                totalPrice = value;
            }
        }

        [XmlElementAttribute("拟发包采购方式")]
        public string ProcurementMethod
        {
            get
            {
                return procurementMethod;
            }
            set
            {
                procurementMethod = value;
            }
        }

        [XmlElementAttribute("发包采购人")]
        public string Purchaser
        {
            get
            {
                return purchaser;
            }
            set
            {
                purchaser = value;
            }
        }
    }
}
