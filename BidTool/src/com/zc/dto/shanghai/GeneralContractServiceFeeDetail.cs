/*
 * Binds one 总承包服务费明细 element that holds a nested 序号数据 element and a 总承包服务费名称 child element whose
 * text is the name, not an attribute. The lowercase property names play no part in the XML.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 总承包服务费明细
    /// </summary>
	[XmlRoot("总承包服务费明细")]
    public class GeneralContractServiceFeeDetail
    {
        private  SequenceData sequenceData;


        private  string serviceFeeName;

        [XmlElement("序号数据")]
        public SequenceData xhsj
        {
            get { return this.sequenceData; }
            set { this.sequenceData = value; }
        }


        [XmlElement("总承包服务费名称")]
        public string zcbfwfmc
        {
            get { return this.serviceFeeName; }
            set { this.serviceFeeName = value; }
        }
    }
}
