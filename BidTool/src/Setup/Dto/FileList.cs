/*
 * Defines the XML shapes of an annex document. An ANNEX type wraps one FILE element, whose
 * attributes give a file's category, name and content name. Two standalone types, a project and a
 * side-navigation directory entry, also carry their values as attributes. Every class is a plain
 * set of properties over private fields, with no logic.
 */
using System;
using System.Xml.Serialization;

namespace Setup.Dto
{
    [Serializable]
    [XmlType(TypeName = "ANNEX")]
    public class FileList
    {
        /// <summary>
        /// Holds a single FILE element. Because IsNullable is false, a null item is left out of the
        /// output rather than written as a nil element.
        /// </summary>
        private FileItem item;
        [XmlElement("FILE", IsNullable = false)]
        public FileItem fileItem
        {
            get { return this.item; }
            set { this.item = value; }
        }

    }

    [Serializable]
    [XmlType(TypeName = "FILE")]
    public class FileItem
    {
        /// <summary>
        /// Typed as int, so a WJLB attribute with non-integer text fails deserialization, and a
        /// missing WJLB attribute reads as 0.
        /// </summary>
        private int fileCategory;
        private String fileName;
        private String contentName;
        [XmlAttribute("WJLB")]
        public int FileCategory
        {
            get { return this.fileCategory; }
            set { this.fileCategory = value; }
        }
        [XmlAttribute("WJM")]
        public String FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }
        /// <summary>
        /// 内容名称
        /// </summary>
        [XmlAttribute("NRMC")]
        public String ContentName
        {
            get { return this.contentName; }
            set { this.contentName = value; }
        }
    }
    /// <summary>
    /// 工程
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Project has no XmlRoot, so when it is used as a document root its element name is the
        /// class name. Its three values map to the ZBBH, XMMC and GYSMC attributes.
        /// </summary>
        private String tenderNumber;
        private String projectName;
        private String supplierName;
        /// <summary>
        /// 标段编号
        /// </summary>
        [XmlAttribute("ZBBH")]
        public String TenderNumber
        {
            get { return this.tenderNumber; }
            set { this.tenderNumber = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        [XmlAttribute("XMMC")]
        public String ProjectName
        {
            get { return this.projectName; }
            set { this.projectName = value; }
        }
        /// <summary>
        /// 投标供应商单位
        /// </summary>
        [XmlAttribute("GYSMC")]
        public String SupplierName
        {
            get { return this.supplierName; }
            set { this.supplierName = value; }
        }
    }
    /// <summary>
    /// 侧边导航
    /// </summary>
    public class Dir
    {
        /// <summary>
        /// The lowercase id property maps dirId to the ID attribute. MLLB is an int and follows the
        /// same parsing rule as WJLB.
        /// </summary>
        private String dirId;
        private String dataName;
        private int catalogCategory;
        /// <summary>
        /// ID
        /// </summary>
        [XmlAttribute("ID")]
        public String id
        {
            get { return this.dirId; }
            set { this.dirId = value; }
        }
        /// <summary>
        /// Name
        /// </summary>
        [XmlAttribute("ZLMC")]
        public String DataName
        {
            get { return this.dataName; }
            set { this.dataName = value; }
        }
        /// <summary>
        /// Type
        /// </summary>
        [XmlAttribute("MLLB")]
        public int CatalogCategory
        {
            get { return this.catalogCategory; }
            set { this.catalogCategory = value; }
        }
    }
}
