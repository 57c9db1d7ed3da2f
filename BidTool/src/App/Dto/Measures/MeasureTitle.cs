/*
 * Maps an XML element named 措施项目标题 onto an object: two string attributes plus a list of
 * MeasureItemList children, loaded and written by XmlSerializer through these properties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace App.Dto.Measures
{
    [XmlRoot("措施项目标题")]
    public class MeasureTitle
    {
        List<MeasureItemList> _Csxmqd;
        string _mc;
        string _xh;


        /// <summary>
        /// XmlElement on a list means each child appears directly under this element, with no
        /// wrapping element around the list.
        /// </summary>
        [XmlElement("措施项目清单")]
        public List<MeasureItemList> listCsxmqd
        {

            get { return _Csxmqd; }

            set { _Csxmqd = value; }
        }

        [XmlAttribute("名称")]
        public string Name
        {

            get { return _mc; }

            set { _mc = value; }
        }
        [XmlAttribute("序号")]
        public string SerialNo
        {

            get { return _xh; }

            set { _xh = value; }
        }
    }
}
