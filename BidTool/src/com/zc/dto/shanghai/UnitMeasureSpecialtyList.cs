/*
 * Represents one 单价措施项目专业工程清单 element with the same layout as SpecialtyItemList. It holds a nested
 * 序号数据 element, the list name and specialty type as child text elements, and repeated 清单项子目
 * elements collected into ListSubItems. Both lists use BillItemSubitem for their items, so
 * sub-item handling can serve either.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
    /// <summary>
    /// 单价措施项目专业工程清单
    /// </summary>
	[XmlRoot("单价措施项目专业工程清单")]
    public class UnitMeasureSpecialtyList
    {
        private  SequenceData xhsj;


        private  string qdmc;


        private  string zylb;


        private  List<BillItemSubitem> listQdxzm;

        [XmlElement("序号数据")]
        public SequenceData SequenceData
        {
            get { return this.xhsj; }
            set { this.xhsj = value; }
        }


        [XmlElement("清单名称")]
        public string ListName
        {
            get { return this.qdmc; }
            set { this.qdmc = value; }
        }


        [XmlElement("专业类别")]
        public string SpecialtyType
        {
            get { return this.zylb; }
            set { this.zylb = value; }
        }


        [XmlElement("清单项子目")]
        public List<BillItemSubitem> ListSubItems
        {
            get { return this.listQdxzm; }
            set { this.listQdxzm = value; }
        }
    }
}
