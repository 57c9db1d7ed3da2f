/*
 * Maps one RcjhzMx element onto sixteen XmlSerializer attributes: seven strings, three doubles,
 * one int and five flags. It holds data only, and no property validates, derives or cross-checks
 * another.
 */
using System.Xml.Serialization;

namespace com.zc.dto.Settlement
{
	[XmlType("RcjhzMx")]
	public class ResourceSummaryItem
	{
		/// <summary>
		/// ResourceId and ResourceCode are separate attributes (RcjId, RcjBm); nothing here
		/// requires that either is present or unique.
		/// </summary>
		private string resourceId;

		private string resourceCode;

		private string itemName;

		private string specification;

		private string unit;

		/// <summary>
		/// The numeric attributes use invariant-culture formatting, so 12.5 is written as 12.5
		/// whatever the machine's locale.
		/// </summary>
		private double unitPrice;

		private double quantity;

		/// <summary>
		/// Amount (Hj) is stored as read and not recomputed from UnitPrice and Quantity, so the
		/// three can disagree without notice.
		/// </summary>
		private double amount;

		private string supplier;

		private string origin;

		/// <summary>
		/// ResourceCategory is a raw int whose allowed values are neither defined nor checked here;
		/// a non-integer Rcjlb makes deserialization fail.
		/// </summary>
		private int resourceCategory;

		/// <summary>
		/// The five flags are independent bools, so any combination can be set at once.
		/// XmlSerializer writes them as true or false, accepts 1 or 0 as well when reading, and
		/// leaves false when the attribute is absent.
		/// </summary>
		private bool isOwnerSupplied;

		private bool isMainMaterial;

		private bool isProvisionalPrice;

		private bool isSelfPurchased;

		private bool isEquipment;

		[XmlAttribute("RcjId")]
		public string ResourceId
		{
			get
			{
				return this.resourceId;
			}
			set
			{
				this.resourceId = value;
			}
		}

		[XmlAttribute("RcjBm")]
		public string ResourceCode
		{
			get
			{
				return this.resourceCode;
			}
			set
			{
				this.resourceCode = value;
			}
		}

		[XmlAttribute("Mc")]
		public string ItemName
		{
			get
			{
				return this.itemName;
			}
			set
			{
				this.itemName = value;
			}
		}

		[XmlAttribute("Ggxh")]
		public string Specification
		{
			get
			{
				return this.specification;
			}
			set
			{
				this.specification = value;
			}
		}

		[XmlAttribute("Dw")]
		public string Unit
		{
			get
			{
				return this.unit;
			}
			set
			{
				this.unit = value;
			}
		}

		[XmlAttribute("Dj")]
		public double UnitPrice
		{
			get
			{
				return this.unitPrice;
			}
			set
			{
				this.unitPrice = value;
			}
		}

		[XmlAttribute("Sl")]
		public double Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				this.quantity = value;
			}
		}

		[XmlAttribute("Hj")]
		public double Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				this.amount = value;
			}
		}

		[XmlAttribute("Gycs")]
		public string Supplier
		{
			get
			{
				return this.supplier;
			}
			set
			{
				this.supplier = value;
			}
		}

		[XmlAttribute("Cd")]
		public string Origin
		{
			get
			{
				return this.origin;
			}
			set
			{
				this.origin = value;
			}
		}

		[XmlAttribute("Rcjlb")]
		public int ResourceCategory
		{
			get
			{
				return this.resourceCategory;
			}
			set
			{
				this.resourceCategory = value;
			}
		}

		[XmlAttribute("Jgbz")]
		public bool IsOwnerSupplied
		{
			get
			{
				return this.isOwnerSupplied;
			}
			set
			{
				this.isOwnerSupplied = value;
			}
		}

		[XmlAttribute("Zyclbz")]
		public bool IsMainMaterial
		{
			get
			{
				return this.isMainMaterial;
			}
			set
			{
				this.isMainMaterial = value;
			}
		}

		[XmlAttribute("Zgjbz")]
		public bool IsProvisionalPrice
		{
			get
			{
				return this.isProvisionalPrice;
			}
			set
			{
				this.isProvisionalPrice = value;
			}
		}

		[XmlAttribute("Zcbz")]
		public bool IsSelfPurchased
		{
			get
			{
				return this.isSelfPurchased;
			}
			set
			{
				this.isSelfPurchased = value;
			}
		}

		[XmlAttribute("Sbbz")]
		public bool IsEquipment
		{
			get
			{
				return this.isEquipment;
			}
			set
			{
				this.isEquipment = value;
			}
		}
	}
}
