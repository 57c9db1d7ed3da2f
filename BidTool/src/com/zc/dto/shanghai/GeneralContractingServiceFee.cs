/*
 * Maps a 总承包服务费 element whose repeated 总承包服务费明细 children fill ServiceFeeItems directly, each
 * element becoming one GeneralContractServiceFeeDetail.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 总承包服务费
    /// </summary>
	[XmlRoot("总承包服务费")]
    public class GeneralContractingServiceFee
    {
        private  List<GeneralContractServiceFeeDetail> listZcbfwfmx;

        [XmlElement("总承包服务费明细")]
        public List<GeneralContractServiceFeeDetail> ServiceFeeItems
        {
            get { return this.listZcbfwfmx; }
            set { this.listZcbfwfmx = value; }
        }
    }
}
