/*
 * Maps a resource price table element. Its table name is an attribute, and its content sits in one
 * child element named data, typed as Data.
 */
using System.Xml;
using System.Xml.Serialization;

namespace com.zc.dto.Budget
{
    [XmlRoot("计价工料机价格表")]
    public class ResourcePriceSheet
    {
        private string bmc;
        private Data data;


        [XmlAttribute("表名称")]
        public string TableName
        {
            set { this.bmc = value; }
            get { return bmc; }
        }

        [XmlElement("data")]
        public Data Data
        {
            set { this.data = value; }
            get { return data; }
        }
    }

}
