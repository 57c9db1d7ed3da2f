/*
 * Root element for XmlSerializer. Each repeated 发包人提供材料和工程设备表 child, listed with no wrapper
 * element, becomes one SupplierProvidedMaterialTable entry in ProvidedMaterialTables.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 发包人提供材料和工程设备一览表
    /// </summary>
    [XmlRoot("发包人提供材料和工程设备一览表")]
    public class ProvidedMaterialsEquipmentList
    {
        /// <summary>
        /// 发包人提供表
        /// </summary>
        [XmlElement("发包人提供材料和工程设备表")]
        public List<SupplierProvidedMaterialTable> ProvidedMaterialTables { get; set; }

        public ProvidedMaterialsEquipmentList()
        {

        }
    }
}
