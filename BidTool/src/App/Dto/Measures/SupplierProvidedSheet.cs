/*
 * Maps a 甲供材料或设备表 root element. Its repeated 甲供材料或设备 children, written without a wrapper element,
 * fill a list of supplier materials.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("甲供材料或设备表")]
    public  class SupplierProvidedSheet
    {
        private List<SupplierMaterial> supplierProvidedItems;
        /// <summary>
        /// 甲供材料或设备
        /// </summary>
        [XmlElement("甲供材料或设备")]
        public List<SupplierMaterial> SupplierProvidedItems
        {
            get { return this.supplierProvidedItems; }
            set { this.supplierProvidedItems = value; }
        }
    }
}
