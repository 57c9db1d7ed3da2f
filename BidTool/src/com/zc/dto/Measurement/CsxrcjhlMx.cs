/*
 * Holds two XML mapping classes. One is a resource quantity entry whose values are all attributes
 * with Latin-letter names. The other is a list wrapper for CbrgyclMx elements.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
    /// <summary>
    /// No XmlRoot is set, so when this class is serialized on its own the root element takes the
    /// class name.
    /// </summary>
    public class ResourceQuantityItem
    {
        private string rcjId;
        private double rcjhl;
        private double rcjhj;
        private bool zgjbz;
        private bool zcbz;
        private bool sbbz;
        private bool zyclbz;

        [XmlAttribute("RcjId")]
        public string ResourceId
        {
            set { this.rcjId = value; }
            get { return rcjId; }
        }
         /// <summary>
         /// Quantity and price are separate attributes, and this class does not multiply them.
         /// </summary>
         [XmlAttribute("Rcjhl")]
        public double ResourceQuantity
        {
            set { this.rcjhl = value; }
            get { return rcjhl; }
        }
         [XmlAttribute("Rcjhj")]
        public double ResourceUnitPrice
        {
            set { this.rcjhj = value; }
            get { return rcjhj; }
        }
         /// <summary>
         /// The four flags are bool attributes, and a missing one leaves the flag false.
         /// </summary>
         [XmlAttribute("Zgjbz")]
        public bool ProvisionalPriceFlag
        {
            set { this.zgjbz = value; }
            get { return zgjbz; }
        }
         [XmlAttribute("Zcbz")]
        public bool ZcFlag
        {
            set { this.zcbz = value; }
            get { return zcbz; }
        }
         [XmlAttribute("Sbbz")]
        public bool EquipmentFlag
        {
            set { this.sbbz = value; }
            get { return sbbz; }
        }
         [XmlAttribute("Zyclbz")]
        public bool KeyMaterialFlag
        {
            set { this.zyclbz = value; }
            get { return zyclbz; }
        }
    }
    public class ResourceItemList{
         private List<LaborMaterialMachineDetail> chatper;
         /// <summary>
         /// The items are repeated CbrgyclMx elements placed directly inside the parent, one per
         /// list entry, with no enclosing list element.
         /// </summary>
         [XmlElement("CbrgyclMx")]
         public List<LaborMaterialMachineDetail> listCbrgyclMx
         {
             set { this.chatper = value; }
             get { return chatper; }
         }
    }
   
}
