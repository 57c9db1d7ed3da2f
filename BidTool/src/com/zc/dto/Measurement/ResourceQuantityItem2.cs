/*
 * One XML row ties a resource ID to its quantity and price, using three short attributes.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    [XmlRoot(ElementName = "QdxdercjhlMx")]
    public class ResourceQuantityItem2
    {
        /// <summary>
        /// ==单项定额人材机含量ID主键
        /// </summary>
        [XmlAttribute("RcjId")]
        public string ResourceId { get; set; }
        /// <summary>
        /// Both numeric attributes parse as doubles, while the ID above stays text.
        /// </summary>
        [XmlAttribute("Rcjhl")]
        public double ResourceQuantity { get; set; }
        [XmlAttribute("Rcjhj")]
        public double ResourcePrice { get; set; }
    }
}
