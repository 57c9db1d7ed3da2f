/*
 * Binds a 措施项目清单计价表 element, which SpecialtyProject also nests under the same name. The table name
 * is stored as an attribute and the body as one nested data element.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Budget
{
    /// <summary>
    /// 措施项目清单计价表
    /// </summary>
	[XmlRoot("措施项目清单计价表")]
    public class MeasureItemPriceSheet
    {
        private  string bmc;


        private  Data data;

        [XmlAttribute("表名称")]
        public string TableName
        {
            get { return this.bmc; }
            set { this.bmc = value; }
        }


        [XmlElement("data")]
        public Data Details
        {
            get { return this.data; }
            set { this.data = value; }
        }
    }
}
