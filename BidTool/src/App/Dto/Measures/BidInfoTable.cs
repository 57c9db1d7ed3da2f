/*
 * Maps one bid information record to and from XML through XmlSerializer, with every value carried
 * as an attribute of the root element. Each property simply passes through to its backing field.
 * The serializer reads the getters when writing and fills the setters when reading. A missing
 * attribute leaves a double at 0 and a string null.
 */
using System.Xml.Serialization;





namespace App.Dto.Measures
{
	/// <summary>
	/// 投标信息表
	/// </summary>
	[XmlRoot("投标信息表")]
	public class BidInfoTable
	{
	
		//安全文明施工措施费
		
		private double safetyCivilizationFee;
	
		/// <summary>
		/// 安全文明施工措施费
		/// </summary>
		[XmlAttribute("安全文明施工措施费")]
		public double SafetyCivilizationFee{
			// XmlSerializer always emits a double attribute, so an unset fee is written as 0
			// rather than left out.
			get{ return safetyCivilizationFee;}
			set{ safetyCivilizationFee = value;}
		}
	
	
		//总报价
		private double totalPrice;
	
		/// <summary>
		/// 总报价
		/// </summary>
		[XmlAttribute("总报价")]
		public double TotalPrice{
			// Holds whatever is assigned; nothing here derives it from SafetyCivilizationFee or
			// TotalMeasureFee, so the caller must keep them consistent.
			get{ return totalPrice;}
			set{ totalPrice = value;}
		}
	
	
		//总措施项目费
		private double totalMeasureFee;
	
		/// <summary>
		/// 总措施项目费
		/// </summary>
		[XmlAttribute("总措施项目费")]
		public double TotalMeasureFee{
			get{ return totalMeasureFee;}
			set{ totalMeasureFee = value;}
		}
	
		//投标人
		
		private string bidder;
	
		/// <summary>
		/// 投标人
		/// </summary>
		[XmlAttribute("投标人")]
		public string Bidder{
			get{ return bidder;}
			// Stays null when the attribute is absent, and a null string is omitted on write,
			// while an empty string round-trips as an empty attribute.
			set{ bidder = value;}
		}
	
	
		//投标保证金
		private double bidBond;
		
		/// <summary>
		/// 投标保证金
		/// </summary>
		[XmlAttribute("投标保证金")]
		public double BidBond{
			get{ return bidBond;}
			set{ bidBond = value;}
		}
	
		
		//投标工期
		private string bidDuration;
	
		/// <summary>
		/// 投标工期
		/// </summary>
		[XmlAttribute("投标工期")]
		public string BidDuration{
			// Kept as free text rather than a number, so a duration is never parsed or checked on
			// load.
			get{ return bidDuration;}
			set{ bidDuration = value;}
		}
	
		//担保类型
		private string guaranteeType;
	
		/// <summary>
		/// 担保类型
		/// </summary>
		[XmlAttribute("担保类型")]
		public string GuaranteeType{
			get{ return guaranteeType;}
			set{ guaranteeType = value;}
		}
	
		//注册号1	
		private string registrationNo1;
	
		/// <summary>
		/// 注册号1
		/// </summary>
		[XmlAttribute("注册号1")]
		public string RegistrationNo1{
			get{ return registrationNo1;}
			set{ registrationNo1 = value;}
		}
	
		
		//编制人员1
		 private string preparerName1;
	
		/// <summary>
		/// 编制人员1
		/// </summary>
		[XmlAttribute("编制人员1")]
		public string PreparerName1{
			get{ return preparerName1;}
			set{ preparerName1 = value;}
		}
	
	
		//编制时间
		private string preparedDate;
		
		/// <summary>
		/// 编制时间
		/// </summary>
		[XmlAttribute("编制时间")]
		public string PreparedDate{
			get{ return preparedDate;}
			set{ preparedDate = value;}
		}
	
	
		
		
		//质量承诺
		private string qualityCommitment;
	
		/// <summary>
		/// 质量承诺
		/// </summary>
		[XmlAttribute("质量承诺")]
		public string QualityCommitment{
			get{ return qualityCommitment;}
			set{ qualityCommitment = value;}
		}
	
	
		//项目经理或建造师注册号
		private string managerBuilderRegNo;
		
		/// <summary>
		/// 项目经理或建造师注册号
		/// </summary>
		[XmlAttribute("项目经理或建造师注册号")]
		public string ManagerBuilderRegNo{
			get{ return managerBuilderRegNo;}
			set{ managerBuilderRegNo = value;}
		}
	
		//项目经理或注册建造师
		private string managerRegisteredBuilder;
	
		/// <summary>
		/// 项目经理或注册建造师
		/// </summary>
		[XmlAttribute("项目经理或注册建造师")]
		public string ManagerRegisteredBuilder{
			get{ return managerRegisteredBuilder;}
			set{ managerRegisteredBuilder = value;}
		}
	
	
	}
}
