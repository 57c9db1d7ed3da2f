/*
 * Describes a bill item detail record serialized under the DjcsMx element, with short attribute
 * names taken from the XmlAttribute arguments rather than the property names. Scalar values are
 * attributes; two lists become repeated child elements, one of which nests a further level of
 * detail. All members are plain stored values with no calculation.
 */
using System.Collections.Generic;

namespace com.zc.dto.Measurement
{
    [System.Xml.Serialization.XmlRoot("DjcsMx")]
    public class BillItemDetail
    {
	/// <summary>
	/// The serial number is a string here, so values such as 1.2.3 or text survive as written,
	/// whereas numeric serial fields elsewhere must parse as doubles.
	/// </summary>
	private string xh;    //序号
	private string qdbm;    //清单编码
	private string mc;    //名称
	private string xmtz;    //项目特征
	private string jsgz;    //计算规则
	private string dw;    //单位
	/// <summary>
	/// Amount fields start at 0 and are always written as attributes; string fields start null and
	/// are left out while null.
	/// </summary>
	private double sl;    //工程量
	private double zhdj;    //综合单价
	/// <summary>
	/// Fee components are stored independently; nothing sums them into CompositeUnitPrice or
	/// multiplies it by Quantity, so Quantity 3 with CompositeUnitPrice 5 leaves CompositeTotal at
	/// whatever was assigned, 0 by default, not 15.
	/// </summary>
	private double rgf;    //人工费
	private double zcf;    //主材费
	private double sbf;    //设备费
	private double fcf;
	private double clf;    //材料费
	private double jxf;    //机械费
	private double glf;    //管理费
	private double lr;    //利润
	private double zhhj;    //综合合价
	/// <summary>
	/// The provisional price and its labor part are stored apart from the fee fields above; no code
	/// relates them.
	/// </summary>
	private double zgj;    //暂估价
	private double zgr;    //暂估单价中的人工

	/// <summary>
	/// Both lists start null; a null or empty list writes no child elements.
	/// </summary>
	private List<SubItemGroup> listCsxdezj;
	private List<InquiryRecord> listCsxrcjhl;

	
	///<summary>
	///序号
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Xh")]
	public string SerialNumber
	{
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
	///清单编码
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Qdbm")]
	public string ListCode
	{
	    set
	    {
	        this.qdbm = value;
	    }
		
	    get
	    {
		return this.qdbm;
	    }
	}

	
	///<summary>
	///名称
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Mc")]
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
	///项目特征
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Xmtz")]
	public string ProjectFeatures
	{
	    set
	    {
	        this.xmtz = value;
	    }
		
	    get
	    {
		return this.xmtz;
	    }
	}

	
	///<summary>
	///计算规则
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Jsgz")]
	public string CalculationRule
	{
	    set
	    {
	        this.jsgz = value;
	    }
		
	    get
	    {
		return this.jsgz;
	    }
	}

	
	///<summary>
	///单位
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Dw")]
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
	///工程量
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Sl")]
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
	///综合单价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Zhdj")]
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
	///人工费
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Rgf")]
	public double LaborFee
	{
	    set
	    {
	        this.rgf = value;
	    }
		
	    get
	    {
		return this.rgf;
	    }
	}

	
	///<summary>
	///主材费
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Zcf")]
	public double MainMaterialFee
	{
	    set
	    {
	        this.zcf = value;
	    }
		
	    get
	    {
		return this.zcf;
	    }
	}

	
	///<summary>
	///设备费
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Sbf")]
	public double EquipmentFee
	{
	    set
	    {
	        this.sbf = value;
	    }
		
	    get
	    {
		return this.sbf;
	    }
	}

	
	[System.Xml.Serialization.XmlAttribute("Fcf")]
	public double SubcontractFee
	{
	    set
	    {
	        this.fcf = value;
	    }
		
	    get
	    {
		return this.fcf;
	    }
	}

	
	///<summary>
	///材料费
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Clf")]
	public double MaterialFee
	{
	    set
	    {
	        this.clf = value;
	    }
		
	    get
	    {
		return this.clf;
	    }
	}

	
	///<summary>
	///机械费
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Jxf")]
	public double MachineryFee
	{
	    set
	    {
	        this.jxf = value;
	    }
		
	    get
	    {
		return this.jxf;
	    }
	}

	
	///<summary>
	///管理费
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Glf")]
	public double ManagementFee
	{
	    set
	    {
	        this.glf = value;
	    }
		
	    get
	    {
		return this.glf;
	    }
	}

	
	///<summary>
	///利润
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Lr")]
	public double Profit
	{
	    set
	    {
	        this.lr = value;
	    }
		
	    get
	    {
		return this.lr;
	    }
	}

	
	///<summary>
	///综合合价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Zhhj")]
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
	///暂估价
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Zgj")]
	public double ProvisionalPrice
	{
	    set
	    {
	        this.zgj = value;
	    }
		
	    get
	    {
		return this.zgj;
	    }
	}

	
	///<summary>
	///暂估单价中的人工
	///</summary>
	[System.Xml.Serialization.XmlAttribute("Zgr")]
	public double ProvisionalLabor
	{
	    set
	    {
	        this.zgr = value;
	    }
		
	    get
	    {
		return this.zgr;
	    }
	}

	
	/// <summary>
	/// Each SubItemGroup becomes a Csxdezj element directly under DjcsMx, and each group writes its
	/// own MeasureCostDetail entries as CsxdezjMx elements, giving two levels of repeated elements
	/// with no wrappers.
	/// </summary>
	[System.Xml.Serialization.XmlElement("Csxdezj")]
	public List<SubItemGroup> SubItemGroupList
	{
		set
		{
			// Assigns the caller's list reference, not a copy, so the record and the caller share
			// one list.
			this.listCsxdezj = value;
		}
		get
		{
			return this.listCsxdezj;
		}
	}
	/// <summary>
	/// Items here are InquiryRecord objects written as repeated Csxrcjhl elements, whatever the
	/// property's name suggests.
	/// </summary>
	[System.Xml.Serialization.XmlElement("Csxrcjhl")]
	public List<InquiryRecord> LaborContentList
	{
		set
		{
			this.listCsxrcjhl = value;
		}
		get
		{
			return this.listCsxrcjhl;
		}
	}
	}
}
