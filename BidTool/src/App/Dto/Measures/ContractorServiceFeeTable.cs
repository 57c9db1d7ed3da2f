using System.Collections.Generic;
using System.Xml.Serialization;





namespace App.Dto.Measures
{
	/// <summary>
	/// 总承包服务费项目表
	/// </summary>
	[XmlRoot("总承包服务费项目表")]
	public class ContractorServiceFeeTable
	{
	
		/// <summary>
		/// 总承包服务费项
		/// </summary>
		[XmlElement("总承包服务费项")]
		public List<GeneralContractServiceFee> FeeItems ;
	
	}
}
