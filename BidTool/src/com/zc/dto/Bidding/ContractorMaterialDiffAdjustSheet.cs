/*
 * Describes a contractor material price-difference adjustment record that XmlSerializer maps to
 * and from XML. Each property only stores or returns its private field, and every property is
 * written as an attribute of the root element, so the record has no child elements and no computed
 * values.
 */
namespace com.zc.dto.Bidding
{
    /// <summary>
    /// The root name is used only when this type is serialized on its own; a containing class that
    /// holds it as an element gives that element its own name.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("承包人主要材料造价信息差额调整法表")]
    public class ContractorMaterialDiffAdjustSheet
    {
	/// <summary>
	/// Numeric fields start at 0 and string fields at null, so an attribute missing from the input
	/// reads back as 0 or null; null strings are left out on output while numbers are always
	/// written.
	/// </summary>
	private double xh;    //序号
	private string clbm;    //材料编码
	private string mc;    //名称
	private string ggxh;    //规格型号
	private string dw;    //单位
	private double sl;    //数量
	private double fxxs;    //风险系数
	private double jzdj;    //基准单价
	private double tbdj;    //投标单价
	private double qrdj;    //确认单价
	private string bz;    //备注


	///<summary>
	///序号
	///</summary>
	[System.Xml.Serialization.XmlAttribute("序号")]
	public double SerialNumber
	{
	    // The attribute text must parse as an XML double; a non-numeric value makes
	    // deserialization fail before this setter runs.
	    set
	    {
	        this.xh = value;
	    }
		
	    get
	    {
		return this.xh;
	    }
	}

	
	///<summary>
	///材料编码
	///</summary>
	[System.Xml.Serialization.XmlAttribute("材料编码")]
	public string MaterialCode
	{
	    set
	    {
	        this.clbm = value;
	    }
		
	    get
	    {
		return this.clbm;
	    }
	}

	
	///<summary>
	///名称
	///</summary>
	[System.Xml.Serialization.XmlAttribute("名称")]
	public string Name
	{
	    set
	    {
	        this.mc = value;
	    }
		
	    get
	    {
		return this.mc;
	    }
	}

	
	///<summary>
	///规格型号
	///</summary>
	[System.Xml.Serialization.XmlAttribute("规格型号")]
	public string Specification
	{
	    set
	    {
	        this.ggxh = value;
	    }
		
	    get
	    {
		return this.ggxh;
	    }
	}

	
	///<summary>
	///单位
	///</summary>
	[System.Xml.Serialization.XmlAttribute("单位")]
	public string Unit
	{
	    set
	    {
	        this.dw = value;
	    }
		
	    get
	    {
		return this.dw;
	    }
	}

	
	///<summary>
	///数量
	///</summary>
	[System.Xml.Serialization.XmlAttribute("数量")]
	public double Quantity
	{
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
	///风险系数
	///</summary>
	[System.Xml.Serialization.XmlAttribute("风险系数")]
	public double RiskCoefficient
	{
	    // The risk coefficient and the base, bid and confirmed prices are stored independently;
	    // nothing here derives one from another or checks their ranges.
	    set
	    {
	        this.fxxs = value;
	    }
		
	    get
	    {
		return this.fxxs;
	    }
	}

	
	///<summary>
	///基准单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("基准单价")]
	public double BaseUnitPrice
	{
	    set
	    {
	        this.jzdj = value;
	    }
		
	    get
	    {
		return this.jzdj;
	    }
	}

	
	///<summary>
	///投标单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("投标单价")]
	public double BidUnitPrice
	{
	    set
	    {
	        this.tbdj = value;
	    }
		
	    get
	    {
		return this.tbdj;
	    }
	}

	
	///<summary>
	///确认单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("确认单价")]
	public double ConfirmedUnitPrice
	{
	    set
	    {
	        this.qrdj = value;
	    }
		
	    get
	    {
		return this.qrdj;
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
	}
}
