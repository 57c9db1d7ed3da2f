/*
 * Binds a Zjxmjdkzffj element whose ZjxmjdkzffjMx children become ProgressItems and whose ZfMx
 * children become PaymentItems, each list appearing as flat repeated elements with no wrapper.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.zc.dto.Measurement
{
	[XmlType("Zjxmjdkzffj")]
	public class ProgressPaymentFile
	{
		private List<ProgressItem> progressItems;

		private List<PaymentDetail> paymentItems;

		[XmlElement("ZjxmjdkzffjMx")]
		public List<ProgressItem> ProgressItems
		{
			get
			{
				return this.progressItems;
			}
			set
			{
				this.progressItems = value;
			}
		}

		[XmlElement("ZfMx")]
		public List<PaymentDetail> PaymentItems
		{
			get
			{
				return this.paymentItems;
			}
			set
			{
				this.paymentItems = value;
			}
		}
	}
}
