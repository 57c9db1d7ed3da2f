using System;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>
    /// Attribute names must match the file exactly. An absent attribute leaves 0 or false. Flags
    /// parse as xs:boolean, so only true, false, 1 or 0 are accepted and other spellings fail.
    /// </summary>
    public class BillResourceItem
    {
        /// <summary>
        /// 对应人材机ID
        /// </summary>
        [XmlAttribute("RcjId")]
        public String ResourceId { get; set; }

        /// <summary>
        /// 人材机含量
        /// </summary>
        [XmlAttribute("Rcjhl")]
        public Double ResourceQuantity { get; set; }

        /// <summary>
        /// 人材机含价
        /// </summary>
        [XmlAttribute("Rcjhj")]
        public Double ResourcePrice { get; set; }

        /// <summary>
        /// 暂估价标志
        /// </summary>
        [XmlAttribute("Zgjbz")]
        public Boolean IsProvisional { get; set; }

        /// <summary>
        /// 主材标志
        /// </summary>
        [XmlAttribute("Zcbz")]
        public Boolean IsMaterial { get; set; }

        /// <summary>
        /// 设备标志
        /// </summary>
        [XmlAttribute("Sbbz")]
        public Boolean IsEquipment { get; set; }

        /// <summary>
        /// 主要材料标志
        /// </summary>
        [XmlAttribute("Zyclbz")]
        public Boolean IsMainMaterial { get; set; }
    }
}
