/*
 * Holds a list of lump-sum measure sub-items, written as repeated elements inside the safety and
 * civilized-construction element in list order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("安全文明施工措施项目")]
    public class SafetyMeasures
    {
        private List<LumpSumMeasureItem> lumpSumItems_;

        [XmlElement("总价措施项目子目")]
        public List<LumpSumMeasureItem> LumpSumItems
        {
            set { this.lumpSumItems_ = value; }
            get { return this.lumpSumItems_; }
        }
    }
}
