using System.Xml.Serialization;

namespace com.zc.dto.shanghai
{
	/// <summary>
	/// 清单文件编制属性信息
	/// </summary>
	[XmlRoot("清单文件编制属性信息")]
	public class BillFileProperties
	{
	
		/// <summary>
		///  招标清单编制信息
		/// </summary>
		private TenderBillInfo tenderBillMeta;
	
		/// <summary>
		/// 招标清单编制信息
		/// </summary>
		[XmlElement("招标清单编制信息")]
		public TenderBillInfo TenderBillMeta
		{
			// Each of the three sections is optional. An absent element leaves its property null,
			// and a null property is not written.
			get{ return this.tenderBillMeta;}
			set{ this.tenderBillMeta = value;}		
		}
	
	
		/// <summary>
		///  最高投标限价清单编制信息
		/// </summary>
		private MaxBidPriceInfo maxBidPriceBillMeta;
	
		/// <summary>
		/// 最高投标限价清单编制信息
		/// </summary>
		[XmlElement("最高投标限价清单编制信息")]
		public MaxBidPriceInfo MaxBidPriceBillMeta
		{
			get{ return this.maxBidPriceBillMeta;}
			set{ this.maxBidPriceBillMeta = value;}		
		}
	
	
		/// <summary>
		///  投标清单编制信息
		/// </summary>
		private BidListInfo bidBillMeta;
	
		/// <summary>
		/// 投标清单编制信息
		/// </summary>
		[XmlElement("投标清单编制信息")]
		public BidListInfo BidBillMeta
		{
			// Element names must match exactly, including the Chinese text.
			get{ return this.bidBillMeta;}
			set{ this.bidBillMeta = value;}		
		}
	
	
	
	}
}
