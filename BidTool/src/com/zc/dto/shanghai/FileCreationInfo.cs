/*
 * Records file creation details as child elements: a creation time, CPU and disk serials, a MAC
 * address and the creating vendor. Every value is plain text, including the time, which is never
 * parsed here.
 */
using System.Xml.Serialization;


namespace com.zc.dto.shanghai
{
   [XmlRoot("文件创建信息")]
    public class FileCreationInfo
    {

        private string _wjcjsj;
        private string _cpuxlh;
        private string _ypxlh;
        private string _macdz;
        private string _cjwjdrjcs;

        /// <summary>
        /// The time text is kept exactly as written, so its format depends entirely on whoever
        /// produced the file.
        /// </summary>
        [XmlElement("文件创建时间")]
        public string CreatedAt
        {
            get { return _wjcjsj; }
            set { _wjcjsj = value; }
        }

        [XmlElement("cpu序列号")]
        public string CpuSerial
        {
            get { return _cpuxlh; }
            set { _cpuxlh = value; }
        }

        [XmlElement("硬盘序列号")]
        public string DiskSerial
        {
            get { return _ypxlh; }
            set { _ypxlh = value; }
        }

        [XmlElement("网卡MAC地址")]
        public string MacAddress
        {
            get { return _macdz; }
            set { _macdz = value; }
        }
        [XmlElement("创建文件的软件厂商")]
        public string CreatingSoftwareVendor
        {
            get { return _cjwjdrjcs; }
            set { _cjwjdrjcs = value; }
        }
    }
}
