/*
 * Holds repeated ZygczgMx elements as main work items. The class has no XmlRoot, so a root-level
 * instance is serialized under the class name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
    public class SpecialtyProvisionalSheet
    {
        private List<MainWorkItem> specialtyProvisionalDetails;
        [XmlElement("ZygczgMx")]
        public List<MainWorkItem> SpecialtyProvisionalDetails
        {
            get { return this.specialtyProvisionalDetails; }
            set { this.specialtyProvisionalDetails = value; }
        }
    }
}
