/*
 * Defines two settlement records mapped to XML by System.Xml.Serialization, with short
 * Latin-letter XML names set by XmlType and XmlAttribute. ProjectAmountDetail is a flat row of
 * serial number, name and amount. BillSection has its own amount, provisional price and remarks as
 * attributes and nests a list of BillDetail rows as child elements.
 */
using System.Xml.Serialization;
using Setup.Dto;
using com.zc.dto.Measurement;

namespace com.zc.dto.Settlement
{
    /// <summary>
    /// 主要工程进度款支付分解单位工程主要工程项目明细
    /// </summary>
    [XmlType("ZjxmjdkzffjMx")]
    public class ProjectAmountDetail
    {
        private string xh;      //序号
        private string mc;      //品目名称
        private double zjje;    //造价金额

        [XmlAttribute("Xh")]
        public string SerialNo
        {
            get { return xh; }
            set { xh = value; }
        }

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return mc; }
            set { mc = value; }
        }

        [XmlAttribute("Zjje")]
        public double Amount
        {
            get { return zjje; }
            set { zjje = value; }
        }
    }

    /// <summary>
    /// 清单部分
    /// </summary>
    [XmlType("QdBt")]
    public class BillSection
    {
        private string xh;      //序号
        private string mc;      //名称
        private double je;      //金额
        private double zgj;     //暂估价
        private string bz;      //备注
        private System.Collections.Generic.List<BillDetail> qdmx;//清单明细

        [XmlAttribute("Xh")]
        public string SerialNo
        {
            get { return xh; }
            set { xh = value; }
        }

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return mc; }
            set { mc = value; }
        }

        [XmlAttribute("Je")]
        public double Amount
        {
            get { return je; }
            set { je = value; }
        }

        [XmlAttribute("Zgj")]
        public double ProvisionalPrice
        {
            get { return zgj; }
            set { zgj = value; }
        }

        [XmlAttribute("Bz")]
        public string Remarks
        {
            get { return bz; }
            set { bz = value; }
        }

        /// <summary>
        /// Because the list uses XmlElement, each BillDetail is written as a QdMx element directly
        /// inside QdBt with no wrapper, and a null list writes none. On read, the serializer
        /// creates the list and appends each QdMx it meets.
        /// </summary>
        [XmlElement("QdMx")]
        public System.Collections.Generic.List<BillDetail> BillItems
        {
            get { return qdmx; }
            set { qdmx = value; }
        }
    }

}
