/*
 * Models one quota pricing line under a bill item: its code, name, unit, two quantities, unit and
 * total price, a set of cost component amounts, and nested resource content entries. Scalars come
 * from attributes and the entries from repeated child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>清单下定额组价明细</summary>
    public class QdxdezjMx
    {
        /// <summary>定额编码</summary>
        [XmlAttribute("Debm")]
        public string Debm { get; set; }
        /// <summary>名称</summary>
        [XmlAttribute("Mc")]
        public string Mc { get; set; }
        /// <summary>单位</summary>
        [XmlAttribute("Dw")]
        public string Dw { get; set; }
        /// <summary>数量</summary>
        [XmlAttribute("Sl")]
        public double Sl { get; set; }
        /// <summary>单位清单数量</summary>
        [XmlAttribute("DwQdSl")]
        public double DwQdSl { get; set; }
        /// <summary>单价</summary>
        [XmlAttribute("Dj")]
        public double Dj { get; set; }
        /// <summary>合价</summary>
        [XmlAttribute("Hj")]
        public double Hj { get; set; }
        /// <summary>
        /// The component amounts from here through Lr are each read as a double from the attribute
        /// with the same name. A missing attribute gives 0.
        /// </summary>
        [XmlAttribute("Rgf")]
        public double Rgf { get; set; }
        [XmlAttribute("Zcf")]
        public double Zcf { get; set; }
        [XmlAttribute("Fcf")]
        public double Fcf { get; set; }
        [XmlAttribute("Sbf")]
        public double Sbf { get; set; }
        [XmlAttribute("Clf")]
        public double Clf { get; set; }
        [XmlAttribute("Jxf")]
        public double Jxf { get; set; }
        [XmlAttribute("Glf")]
        public double Glf { get; set; }
        [XmlAttribute("Lr")]
        public double Lr { get; set; }

        /// <summary>清单下定额人材机含量</summary>
        [XmlElement("Qdxdercjhl")]
        public List<BillDerivedResourceList> listQdxdercjhl { get; set; }
    }
}
