/*
 * Maps a 人材机库 root element whose repeated 人材机 children load into a flat list of resource items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("人材机库")]
    public class ResourceLibrary
    {
        /// <summary>
        /// 人材机
        /// </summary>
        [XmlElement("人材机")]
        public List<ResourceItem> ResourceItems;
    }
}
