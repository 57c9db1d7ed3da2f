/*
 * Groups a LumpSumMeasures and a UnitPriceMeasures, each as a child element of 单位工程-措施项目 under
 * XmlSerializer.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("单位工程-措施项目")]
    public class UnitProjectMeasures
    {
        /// <summary>
        /// A null section is omitted on output and stays null when absent on input.
        /// </summary>
        private LumpSumMeasures lumpSum;

        [XmlElement("总价措施项目")]
        public LumpSumMeasures LumpSum
        {
            get { return lumpSum; }
            set { lumpSum = value; }
        }

        private UnitPriceMeasures unitPrice;

        [XmlElement("单价措施项目")]
        public UnitPriceMeasures UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }
    }
}
