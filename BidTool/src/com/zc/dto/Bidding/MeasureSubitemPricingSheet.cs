/*
 * Describes a quota pricing record for a measure item sub-entry as an XML-serializable object:
 * each scalar property stores or returns its private field and is written as an attribute, while
 * the resource content entries are written as repeated child elements. Unit prices and totals are
 * carried side by side as separate values, and nothing in the class computes, rounds or
 * cross-checks them, so whatever fills the record must keep them consistent.
 */
using System.Collections.Generic;

namespace com.zc.dto.Bidding
{
    /// <summary>
    /// The root name applies only when this type is serialized on its own; when it appears inside
    /// another class, that class's element attribute names it.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("单价措施项目子目组价表")]
    public class MeasureSubitemPricingSheet
    {
	/// <summary>
	/// String fields start null and are omitted from output while null; numeric fields start at 0
	/// and are always written, so an absent numeric attribute reads back as 0.
	/// </summary>
	private string debh;    //定额编号
	private string demc;    //定额名称
	private string dedw;    //定额单位
	private double sl;    //数量
	/// <summary>
	/// Per-unit amounts; each has a total field of the same cost kind below, but no code links the
	/// two.
	/// </summary>
	private double rgfdj;    //人工费单价
	private double clfdj;    //材料费单价
	private double jxfdj;    //机械费单价
	private double glfdj;    //管理费单价
	private double lrdj;    //利润单价
	private double fxfdj;    //风险费单价
	private double gfdj;    //规费单价
	private double sjdj;    //税金单价
	/// <summary>
	/// Totals are stored as given, not derived: with Quantity 2 and LaborUnitPrice 10, LaborTotal
	/// still holds whatever was assigned, 0 by default, rather than 20.
	/// </summary>
	private double rgfhj;    //人工费合价
	private double clfhj;    //材料费合价
	private double jxfhj;    //机械费合价
	private double glfhj;    //管理费合价
	private double lrhj;    //利润合价
	private double fxfhj;    //风险费合价
	private double gfhj;    //规费合价
	private double sjhj;    //税金合价
	/// <summary>
	/// Has no unit-price counterpart among the fields above, so it is the only total here that
	/// cannot be paired with a per-unit value.
	/// </summary>
	private double wjjclhj;    //未计价材料合价
	/// <summary>
	/// The composite unit price and total are kept apart from the per-cost-kind fields; nothing
	/// here sums the components into them.
	/// </summary>
	private double zhdj;    //综合单价
	private double zhhj;    //综合合价
	private string bz;    //备注
	

	
	///<summary>
	///定额编号
	///</summary>
	[System.Xml.Serialization.XmlAttribute("定额编号")]
	public string QuotaCode
	{
	    set
	    {
	        this.debh = value;
	    }
		
	    get
	    {
		return this.debh;
	    }
	}

	
	///<summary>
	///定额名称
	///</summary>
	[System.Xml.Serialization.XmlAttribute("定额名称")]
	public string QuotaName
	{
	    set
	    {
	        this.demc = value;
	    }
		
	    get
	    {
		return this.demc;
	    }
	}

	
	///<summary>
	///定额单位
	///</summary>
	[System.Xml.Serialization.XmlAttribute("定额单位")]
	public string QuotaUnit
	{
	    set
	    {
	        this.dedw = value;
	    }
		
	    get
	    {
		return this.dedw;
	    }
	}

	
	///<summary>
	///数量
	///</summary>
	[System.Xml.Serialization.XmlAttribute("数量")]
	public double Quantity
	{
	    // The attribute text must parse as an XML double or deserialization fails before this
	    // setter runs.
	    set
	    {
	        this.sl = value;
	    }
		
	    get
	    {
		return this.sl;
	    }
	}

	
	///<summary>
	///人工费单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("人工费单价")]
	public double LaborUnitPrice
	{
	    set
	    {
	        this.rgfdj = value;
	    }
		
	    get
	    {
		return this.rgfdj;
	    }
	}

	
	///<summary>
	///材料费单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("材料费单价")]
	public double MaterialUnitPrice
	{
	    set
	    {
	        this.clfdj = value;
	    }
		
	    get
	    {
		return this.clfdj;
	    }
	}

	
	///<summary>
	///机械费单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("机械费单价")]
	public double MachineryUnitPrice
	{
	    set
	    {
	        this.jxfdj = value;
	    }
		
	    get
	    {
		return this.jxfdj;
	    }
	}

	
	///<summary>
	///管理费单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("管理费单价")]
	public double ManagementUnitPrice
	{
	    set
	    {
	        this.glfdj = value;
	    }
		
	    get
	    {
		return this.glfdj;
	    }
	}

	
	///<summary>
	///利润单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("利润单价")]
	public double ProfitUnitPrice
	{
	    set
	    {
	        this.lrdj = value;
	    }
		
	    get
	    {
		return this.lrdj;
	    }
	}

	
	///<summary>
	///风险费单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("风险费单价")]
	public double RiskUnitPrice
	{
	    set
	    {
	        this.fxfdj = value;
	    }
		
	    get
	    {
		return this.fxfdj;
	    }
	}

	
	///<summary>
	///规费单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("规费单价")]
	public double RegulatedUnitPrice
	{
	    set
	    {
	        this.gfdj = value;
	    }
		
	    get
	    {
		return this.gfdj;
	    }
	}

	
	///<summary>
	///税金单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("税金单价")]
	public double TaxUnitPrice
	{
	    set
	    {
	        this.sjdj = value;
	    }
		
	    get
	    {
		return this.sjdj;
	    }
	}

	
	///<summary>
	///人工费合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("人工费合价")]
	public double LaborTotal
	{
	    set
	    {
	        this.rgfhj = value;
	    }
		
	    get
	    {
		return this.rgfhj;
	    }
	}

	
	///<summary>
	///材料费合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("材料费合价")]
	public double MaterialTotal
	{
	    set
	    {
	        this.clfhj = value;
	    }
		
	    get
	    {
		return this.clfhj;
	    }
	}

	
	///<summary>
	///机械费合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("机械费合价")]
	public double MachineryTotal
	{
	    set
	    {
	        this.jxfhj = value;
	    }
		
	    get
	    {
		return this.jxfhj;
	    }
	}

	
	///<summary>
	///管理费合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("管理费合价")]
	public double ManagementTotal
	{
	    set
	    {
	        this.glfhj = value;
	    }
		
	    get
	    {
		return this.glfhj;
	    }
	}

	
	///<summary>
	///利润合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("利润合价")]
	public double ProfitTotal
	{
	    set
	    {
	        this.lrhj = value;
	    }
		
	    get
	    {
		return this.lrhj;
	    }
	}

	
	///<summary>
	///风险费合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("风险费合价")]
	public double RiskTotal
	{
	    set
	    {
	        this.fxfhj = value;
	    }
		
	    get
	    {
		return this.fxfhj;
	    }
	}

	
	///<summary>
	///规费合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("规费合价")]
	public double RegulatedTotal
	{
	    set
	    {
	        this.gfhj = value;
	    }
		
	    get
	    {
		return this.gfhj;
	    }
	}

	
	///<summary>
	///税金合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("税金合价")]
	public double TaxTotal
	{
	    set
	    {
	        this.sjhj = value;
	    }
		
	    get
	    {
		return this.sjhj;
	    }
	}

	
	///<summary>
	///未计价材料合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("未计价材料合价")]
	public double UnpricedMaterialTotal
	{
	    set
	    {
	        this.wjjclhj = value;
	    }
		
	    get
	    {
		return this.wjjclhj;
	    }
	}

	
	///<summary>
	///综合单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("综合单价")]
	public double CompositeUnitPrice
	{
	    set
	    {
	        this.zhdj = value;
	    }
		
	    get
	    {
		return this.zhdj;
	    }
	}

	
	///<summary>
	///综合合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("综合合价")]
	public double CompositeTotal
	{
	    set
	    {
	        this.zhhj = value;
	    }
		
	    get
	    {
		return this.zhhj;
	    }
	}

	
	///<summary>
	///备注
	///</summary>
	[System.Xml.Serialization.XmlAttribute("备注")]
	public string Remarks
	{
	    set
	    {
	        this.bz = value;
	    }
		
	    get
	    {
		return this.bz;
	    }
	}

	/// <summary>
	/// Each entry is written as its own 工料机含量表 element directly under this record, with no wrapping
	/// list element; a null or empty list writes none.
	/// </summary>
	private List<ResourceContentTable> gljhlb;
		[System.Xml.Serialization.XmlElement("工料机含量表")]
		public List<ResourceContentTable> ResourceContentRows
		{
			set
			{
				// Stores the caller's list reference itself, so later changes to that list show up
				// in this record.
				this.gljhlb = value;
			}
			get
			{
				return this.gljhlb;
			}
		}
	}
}
