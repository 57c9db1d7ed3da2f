/*
 * Two wrapper roots hold repeated child rows with no container element, and XmlSerializer reads
 * each set of rows into a list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    [XmlRoot(ElementName = "Rcjhz")]
    public class LaborMachineSummary
    {
        [XmlElement(ElementName = "RcjhzMx")]
        public List<ResourceSummaryItem> Items { get; set; }


    }

    [XmlRoot(ElementName = "DjcsBt")]
    public class UnitMeasuresSheet
    {
        [XmlElement(ElementName = "DjcsMx")]
        public List<BillItemDetail> Items { get; set; }



    }
}
