/*
 * Wraps the row elements of a data document as one list, which XmlSerializer fills in document
 * order into listRow.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace com.zc.dto.Budget
{
    [XmlRoot("data")]
    public class Data
    {
        /// <summary>
        ///  统计项列表
        /// </summary>
        private List<Row> rows;
        /// <summary>
        /// 统计项列表
        /// </summary>
        [XmlElement("row")]
        public List<Row> listRow
        {
            get { return this.rows; }
            set { this.rows = value; }
        }
    }
}
