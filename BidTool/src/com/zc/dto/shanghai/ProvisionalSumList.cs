/*
 * Wraps provisional-sum details so that each ProvisionalSumDetail becomes a repeated 暂列金额明细
 * element inside the 暂列金额 element; the list is null until assigned.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRootAttribute("暂列金额")]
    public class ProvisionalSumList
    {
        private List<ProvisionalSumDetail> details;

        [XmlElementAttribute("暂列金额明细")]
        public List<ProvisionalSumDetail> listZljemx
        {
            get
            {
                return details;
            }
            set
            {
                details = value;
            }
        }
    }
}
