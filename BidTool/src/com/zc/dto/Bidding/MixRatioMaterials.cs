/*
 * Root element holding mix-ratio material tables, each written as a repeated child element without
 * a wrapping list element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Bidding
{
    [XmlRoot("材料配合比")]
    public class MixRatioMaterials
    {
        private List<MixMaterialTable> mixMaterialList;
        [XmlElement("配合比材料明细表")]
        public List<MixMaterialTable> MixMaterialList
        {
            get { return mixMaterialList; }
            set { mixMaterialList = value; }
        }
    }
}
