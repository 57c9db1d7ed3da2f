/*
 * Models the root of a project XML document: the standard and project identity values as
 * attributes, three information sections as single child elements, and single-project entries as
 * repeated child elements. Properties only store and return their fields.
 */
using System.Collections.Generic;

namespace com.zc.dto.Bidding
{
   [System.Xml.Serialization.XmlRoot("工程项目")]
    public class ProjectInfo
    {
	private string bzbbh;    //标准版本号
	private string bzmc;    //标准名称
	private string gcbh;    //工程编号
	private string gcmc;    //工程名称
	/// <summary>
	/// Section objects and the list start null; XmlSerializer omits null members on output, so an
	/// unset section produces no element.
	/// </summary>
	private TenderInfo2 zbxxb;
	private BidControlPriceSheet zbkzjb;
	private TenderInfo tbxxb;
	private List<SingleProject> dxgc;

	
	///<summary>
	///标准版本号
	///</summary>
	[System.Xml.Serialization.XmlAttribute("标准版本号")]
	public string StandardVersion
	{
	    set
	    {
	        this.bzbbh = value;
	    }
		
	    get
	    {
		return this.bzbbh;
	    }
	}

	
	///<summary>
	///标准名称
	///</summary>
	[System.Xml.Serialization.XmlAttribute("标准名称")]
	public string StandardTitle
	{
	    set
	    {
	        this.bzmc = value;
	    }
		
	    get
	    {
		return this.bzmc;
	    }
	}

	
	///<summary>
	///工程编号
	///</summary>
	[System.Xml.Serialization.XmlAttribute("工程编号")]
	public string ProjectNumber
	{
	    set
	    {
	        this.gcbh = value;
	    }
		
	    get
	    {
		return this.gcbh;
	    }
	}

	
	///<summary>
	///工程名称
	///</summary>
	[System.Xml.Serialization.XmlAttribute("工程名称")]
	public string ProjectTitle
	{
	    set
	    {
	        this.gcmc = value;
	    }
		
	    get
	    {
		return this.gcmc;
	    }
	}

	/// <summary>
	/// This element takes TenderInfo2, while the 工程项目投标信息表 element below takes TenderInfo; the two
	/// are separate types.
	/// </summary>
	[System.Xml.Serialization.XmlElement("工程项目招标信息表")]
	public TenderInfo2 TenderInfoSection
	{
		set
		{
			this.zbxxb = value;
		}
		get
		{
			return this.zbxxb;
		}
	}
	[System.Xml.Serialization.XmlElement("工程项目招标控制价信息表")]
	public BidControlPriceSheet ControlPriceSection
	{
		set
		{
			this.zbkzjb = value;
		}
		get
		{
			return this.zbkzjb;
		}
	}
	[System.Xml.Serialization.XmlElement("工程项目投标信息表")]
	public TenderInfo BidInfoSection
	{
		set
		{
			this.tbxxb = value;
		}
		get
		{
			return this.tbxxb;
		}
	}
	/// <summary>
	/// Each SingleProject is written as a sibling element directly under the root, with no wrapper
	/// element.
	/// </summary>
	[System.Xml.Serialization.XmlElement("单项工程基本信息表")]
	public List<SingleProject> SingleProjectList
	{
		set
		{
			this.dxgc = value;
		}
		get
		{
			return this.dxgc;
		}
	}

    }
}
