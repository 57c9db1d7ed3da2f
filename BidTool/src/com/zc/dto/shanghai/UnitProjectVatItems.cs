/*
 * Holds VAT item details under the root 单位工程-增值税项目. Each VatItemDetail is written as a repeated
 * 增值税项目明细 element with no wrapper, and the list starts null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRootAttribute("单位工程-增值税项目")]
    public class UnitProjectVatItems
    {
        private List<VatItemDetail> vatItems;

        [XmlElementAttribute("增值税项目明细")]
        public List<VatItemDetail> VatItems
        {
            get
            {
                return vatItems;
            }
            set
            {
                vatItems = value;
            }
        }
    }
}
