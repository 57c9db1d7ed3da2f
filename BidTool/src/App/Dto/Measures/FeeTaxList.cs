/*
 * XML DTO whose root element holds a repeated list of fee-tax items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("规费税金清单表")]
    public class FeeTaxList
    {
        [XmlElement("规费税金项")]
        public List<FeeTaxItem> FeeTaxItems { get; set; }
    }
}
