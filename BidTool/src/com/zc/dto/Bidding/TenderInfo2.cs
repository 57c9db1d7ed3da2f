using System;
using System.Xml.Serialization;
namespace com.zc.dto.Bidding
{
    /// <summary>
    /// 招标信息表
    /// </summary>
    [XmlRoot("工程项目招标信息表")]
    public class TenderInfo2
    {
        /// <summary>
        /// 工程名称
        /// </summary>
        [XmlAttribute("工程名称")]
        public string ProjectName { get; set; }
        /// <summary>
        /// 工程类别
        /// </summary>
        [XmlAttribute("工程类别")]
        public System.Int64 ProjectCategory { get; set; }
        /// <summary>
        /// 工程类型
        /// </summary>
        [XmlAttribute("工程类型")]
        public string ProjectType { get; set; }
        /// <summary>
        /// 结构类型
        /// </summary>
        [XmlAttribute("结构类型")]
        public string StructureType { get; set; }
        /// <summary>
        /// 基础类型
        /// </summary>
        [XmlAttribute("基础类型")]
        public string FoundationType { get; set; }
        /// <summary>
        /// 招标人
        /// </summary>
        [XmlAttribute("招标人")]
        public string Tenderer { get; set; }
        /// <summary>
        /// 招标人法人或其授权人
        /// </summary>
        [XmlAttribute("招标人法人或其授权人")]
        public string TendererLegalRep { get; set; }
        /// <summary>
        /// 工程造价咨询人
        /// </summary>
        [XmlAttribute("工程造价咨询人")]
        public string CostConsultant { get; set; }
        /// <summary>
        /// 工程造价咨询人资质证号
        /// </summary>
        [XmlAttribute("工程造价咨询人资质证号")]
        public string CostConsultantQualNo { get; set; }
        /// <summary>
        /// 工程造价咨询人法人或其授权人
        /// </summary>
        [XmlAttribute("工程造价咨询人法人或其授权人")]
        public string CostConsultantLegalRep { get; set; }
        /// <summary>
        /// 编制人
        /// </summary>
        [XmlAttribute("编制人")]
        public string Compiler { get; set; }
        /// <summary>
        /// 编制人资格证号
        /// </summary>
        [XmlAttribute("编制人资格证号")]
        public string CompilerQualNo { get; set; }
        /// <summary>
        /// 编制时间
        /// </summary>
        [XmlAttribute("编制时间")]
        public string CompileDate { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        [XmlAttribute("复核人")]
        public string Reviewer { get; set; }
        /// <summary>
        /// 复核人资格证号
        /// </summary>
        [XmlAttribute("复核人资格证号")]
        public string ReviewerQualNo { get; set; }
        /// <summary>
        /// 复核时间
        /// </summary>
        [XmlAttribute("复核时间")]
        public string ReviewDate { get; set; }
        /// <summary>
        /// 招标代理机构
        /// </summary>
        [XmlAttribute("招标代理机构")]
        public string TenderAgency { get; set; }
        /// <summary>
        /// 招标代理机构资质证号
        /// </summary>
        [XmlAttribute("招标代理机构资质证号")]
        public string TenderAgencyQualNo { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        [XmlAttribute("地区")]
        public string Region { get; set; }
        /// <summary>
        /// 区县
        /// </summary>
        [XmlAttribute("区县")]
        public string District { get; set; }
        /// <summary>
        /// 工程地点
        /// </summary>
        [XmlAttribute("工程地点")]
        public string ProjectLocation { get; set; }
        /// <summary>
        /// 计价依据
        /// </summary>
        [XmlAttribute("计价依据")]
        public string PricingBasis { get; set; }
        /// <summary>
        /// 造价类型
        /// </summary>
        [XmlAttribute("造价类型")]
        public System.Int64 CostType { get; set; }
        /// <summary>
        /// 招标范围
        /// </summary>
        [XmlAttribute("招标范围")]
        public string TenderScope { get; set; }
        /// <summary>
        /// 总建筑面积或车行道面积
        /// </summary>
        [XmlAttribute("总建筑面积或车行道面积")]
        public double TotalFloorAreaOrRoadArea { get; set; }
        /// <summary>
        /// 道路设计长度
        /// </summary>
        [XmlAttribute("道路设计长度")]
        public double RoadDesignLength { get; set; }
        /// <summary>
        /// 道路设计红线宽度
        /// </summary>
        [XmlAttribute("道路设计红线宽度")]
        public double RoadRedLineWidth { get; set; }
        /// <summary>
        /// 招标总工期
        /// </summary>
        [XmlAttribute("招标总工期")]
        public System.Int64 TenderDuration { get; set; }
        /// <summary>
        /// 设计单位
        /// </summary>
        [XmlAttribute("设计单位")]
        public string Designer { get; set; }
        /// <summary>
        /// 招标要求担保类型
        /// </summary>
        [XmlAttribute("招标要求担保类型")]
        public string GuaranteeType { get; set; }
        /// <summary>
        /// 招标人总说明
        /// </summary>
        [XmlAttribute("招标人总说明")]
        public string TendererNotes { get; set; }
        /// <summary>
        /// 主要工程特征
        /// </summary>
        [XmlAttribute("主要工程特征")]
        public string MainProjectFeatures { get; set; }
        /// <summary>
        /// 计价软件名称及版本号
        /// </summary>
        [XmlAttribute("计价软件名称及版本号")]
        public string PricingSoftwareVersion { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("备注")]
        public string Remarks { get; set; }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. ProjectCategory, CostType and
        /// TenderDuration are Int64 attributes, so their XML values must be whole numbers: "365"
        /// reads, while "365.5", "" or text makes the whole document fail to load. The area, length
        /// and width fields are doubles in XML number format, so "1234.5" reads but "1,234.5" does
        /// not. Any missing numeric attribute leaves the property at 0, and any missing string
        /// attribute leaves it null. Callers cannot tell an absent value from a real zero.
        /// CompileDate and ReviewDate are plain strings, so no date format is checked on read or
        /// write. Renaming an XmlAttribute name stops existing files from mapping to that property.
        /// Their values are then silently dropped rather than reported.
        /// </summary>
        public TenderInfo2()
        {

        }
    }
}
