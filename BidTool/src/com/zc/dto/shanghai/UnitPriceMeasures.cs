/*
 * Holds a list of per-specialty unit-price measure lists, each written as a repeated element
 * inside the unit-price measures element, with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    [XmlRoot("单价措施")]
    public class UnitPriceMeasures
    {
        private List<UnitMeasureSpecialtyList> unitPriceMeasureList_;
        
        [XmlElement("单价措施项目专业工程清单")]
        public List<UnitMeasureSpecialtyList> UnitPriceMeasureList
        {
            set { this.unitPriceMeasureList_ = value; }
            get { return this.unitPriceMeasureList_; }
        }
    }
}
