/*
 * Maps the root element 正文 onto three child objects: project info, bill file properties and the
 * bill of quantities. XmlSerializer fills each one from the child element of the same name.
 */
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
   [XmlRoot("正文")]
    public class DocumentBody
    {
        ProjectBasicInfo _xmjbxx;
        BillFileProperties _qdwjbzsx;
        BillOfQuantities _gclqd;

        [XmlElement("项目基本信息")]
        public ProjectBasicInfo ProjectBasicInfo
        {

            get { return _xmjbxx; }

            set { _xmjbxx = value; }
        }

        [XmlElement("清单文件编制属性信息")]
        public BillFileProperties ListFileProperties
        {

            get { return _qdwjbzsx; }

            set { _qdwjbzsx = value; }
        }

        /// <summary>
        /// If this child element is missing, the property stays null, so readers of the document
        /// should check it.
        /// </summary>
        [XmlElement("工程量清单")]
        public BillOfQuantities BillOfQuantities
        {

            get { return _gclqd; }

            set { _gclqd = value; }
        }
    }
}
