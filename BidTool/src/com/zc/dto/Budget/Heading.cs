/*
 * Root of the bill-of-quantities exchange file. It holds the machine code and modification time as
 * attributes, a total price summary table, two pricing tables that share one type, and a list of
 * specialty projects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Budget
{
    /// <summary>工程量清单交换文件（根元素名待以实际文件核对）</summary>
    [XmlRoot("工程量清单")]
    public class Heading
    {
        /// <summary>机器码</summary>
        [XmlAttribute("mac")]
        public string mac { get; set; }

        /// <summary>经济文件修改时间</summary>
        [XmlAttribute("经济文件修改时间")]
        public string jjwjxgsj { get; set; }

        [XmlElement("工程量清单总价汇总表")]
        public BillSummaryTable gclqdzjhzb { get; set; }

        /// <summary>
        /// XmlSerializer binds by the element name given in the attribute, not by the property
        /// name, so the capitalised property name does not affect reading.
        /// </summary>
        [XmlElement("分部分项工程项目清单计价合计表")]
        public ItemListPricingTable Fbfxgcxmqdjjhjb { get; set; }

        /// <summary>措施项目清单计价合计表（与分部分项合计表同形）</summary>
        [XmlElement("措施项目清单计价合计表")]
        public ItemListPricingTable csxmqdjjhjb { get; set; }

        [XmlElement("专业工程")]
        public List<SpecialtyProject> listZygc { get; set; }
    }
}
