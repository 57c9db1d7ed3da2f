/*
 * Holds one resource content entry: a material ID, a quota content amount and its adjustment
 * coefficient, each mapped to an XML attribute.
 */
namespace com.zc.dto.Bidding
{
    [System.Xml.Serialization.XmlRoot("工料机含量表")]
    public class ResourceContentTable
    {
	private long hzclid;    //汇总材料ID
	private double xhdelhl;    //消耗量定额含量
	private double xhdelhltzxs;    //消耗量定额含量调整系数

	
	///<summary>
	///汇总材料ID
	///</summary>
	[System.Xml.Serialization.XmlAttribute("汇总材料ID")]
	public long MaterialId
	{
	    // The ID is a long, so the attribute must be an integer within long range or
	    // deserialization fails.
	    set
	    {
	        this.hzclid = value;
	    }
		
	    get
	    {
		return this.hzclid;
	    }
	}

	
	///<summary>
	///消耗量定额含量
	///</summary>
	[System.Xml.Serialization.XmlAttribute("消耗量定额含量")]
	public double QuotaContentAmount
	{
	    set
	    {
	        this.xhdelhl = value;
	    }
		
	    get
	    {
		return this.xhdelhl;
	    }
	}

	
	///<summary>
	///消耗量定额含量调整系数
	///</summary>
	[System.Xml.Serialization.XmlAttribute("消耗量定额含量调整系数")]
	public double QuotaContentAdjustCoefficient
	{
	    set
	    {
	        this.xhdelhltzxs = value;
	    }
		
	    get
	    {
		return this.xhdelhltzxs;
	    }
	}
	}
}
