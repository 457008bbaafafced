/*
 * Adds booking-time columns to VT_Orders. Each has the usual tracked setter: an equal value is
 * ignored, and any other is written between SendPropertyChanging and SendPropertyChanged. Every
 * field here is nullable, so a new order holds null for all of them and inserts NULL until each is
 * set. Flags such as IsInsurance and IsInvoice, and codes such as BuyType and PayType, are ints
 * rather than bools or enums, so this class enforces no value range on them.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// 订单:预订时写下的联系人、支付、发票与分销商信息
	/// </summary>
	public partial class VT_Orders
	{
		
		/// <summary>
		/// All backing fields start as null. The nullable comparisons in the setters treat null and
		/// 0 as different, so assigning 0 to a new order counts as a change and raises both
		/// notifications.
		/// </summary>
		private System.Nullable<int> _BuyType;
		
		private System.Nullable<System.Guid> _CreateUser;
		
		private System.Nullable<System.Guid> _DistributorEmployee;
		
		private string _DistributorName;
		
		private System.Nullable<int> _DistributorsPayType;
		
		/// <summary>
		/// FrontMoney and TotalPayable map to Decimal(18,2); the database keeps two places after
		/// the point, so a value assigned with more places may read back shortened after a round
		/// trip.
		/// </summary>
		private System.Nullable<decimal> _FrontMoney;
		
		private System.Nullable<int> _IsInsurance;
		
		private System.Nullable<int> _IsInvoice;
		
		private System.Nullable<int> _IsOnLinePay;
		
		private System.Nullable<int> _IsPrintInvoice;
		
		private string _LinkManEmail;
		
		private string _LinkManFax;
		
		private string _LinkManNumber;
		
		private string _MemberName;
		
		private System.Nullable<int> _PayType;
		
		private string _Remark;
		
		private System.Nullable<decimal> _TotalPayable;
		
		/// <summary>
		/// 购买方式
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyType", DbType="Int")]
		public System.Nullable<int> BuyType
		{
			get
			{
				return this._BuyType;
			}
			set
			{
				// Lifted comparison on int?: with _BuyType null, assigning 2 differs and notifies,
				// while assigning null again does not.
				if ((this._BuyType != value))
				{
					this.SendPropertyChanging();
					this._BuyType = value;
					this.SendPropertyChanged("BuyType");
				}
			}
		}
		
		/// <summary>
		/// 下单的登录用户
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUser", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateUser
		{
			get
			{
				return this._CreateUser;
			}
			set
			{
				// Replacing one Guid with another, or null with a Guid, raises both notifications;
				// assigning the same Guid again raises nothing.
				if ((this._CreateUser != value))
				{
					this.SendPropertyChanging();
					this._CreateUser = value;
					this.SendPropertyChanged("CreateUser");
				}
			}
		}
		
		/// <summary>
		/// 分销商业务员
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorEmployee", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> DistributorEmployee
		{
			get
			{
				return this._DistributorEmployee;
			}
			set
			{
				if ((this._DistributorEmployee != value))
				{
					this.SendPropertyChanging();
					this._DistributorEmployee = value;
					this.SendPropertyChanged("DistributorEmployee");
				}
			}
		}
		
		/// <summary>
		/// 分销商名称
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorName", DbType="NVarChar(100)")]
		public string DistributorName
		{
			get
			{
				return this._DistributorName;
			}
			set
			{
				// NVarChar(100) keeps Unicode names, whereas LinkManEmail, LinkManFax and
				// LinkManNumber below are VarChar and non-Unicode.
				if ((this._DistributorName != value))
				{
					this.SendPropertyChanging();
					this._DistributorName = value;
					this.SendPropertyChanged("DistributorName");
				}
			}
		}
		
		/// <summary>
		/// 分销商支付方式
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorsPayType", DbType="Int")]
		public System.Nullable<int> DistributorsPayType
		{
			get
			{
				return this._DistributorsPayType;
			}
			set
			{
				// Set on its own: nothing in this class copies PayType into this field or the
				// other way round.
				if ((this._DistributorsPayType != value))
				{
					this.SendPropertyChanging();
					this._DistributorsPayType = value;
					this.SendPropertyChanged("DistributorsPayType");
				}
			}
		}
		
		/// <summary>
		/// 订金
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrontMoney", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FrontMoney
		{
			get
			{
				return this._FrontMoney;
			}
			set
			{
				// Decimal equality compares values, so with 10.0 stored, assigning 10.00 counts as
				// equal and raises nothing.
				if ((this._FrontMoney != value))
				{
					this.SendPropertyChanging();
					this._FrontMoney = value;
					this.SendPropertyChanged("FrontMoney");
				}
			}
		}
		
		/// <summary>
		/// 是否买保险
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInsurance", DbType="Int")]
		public System.Nullable<int> IsInsurance
		{
			get
			{
				return this._IsInsurance;
			}
			set
			{
				if ((this._IsInsurance != value))
				{
					this.SendPropertyChanging();
					this._IsInsurance = value;
					this.SendPropertyChanged("IsInsurance");
				}
			}
		}
		
		/// <summary>
		/// 是否要发票
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInvoice", DbType="Int")]
		public System.Nullable<int> IsInvoice
		{
			get
			{
				return this._IsInvoice;
			}
			set
			{
				if ((this._IsInvoice != value))
				{
					this.SendPropertyChanging();
					this._IsInvoice = value;
					this.SendPropertyChanged("IsInvoice");
				}
			}
		}
		
		/// <summary>
		/// 是否在线支付
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOnLinePay", DbType="Int")]
		public System.Nullable<int> IsOnLinePay
		{
			get
			{
				return this._IsOnLinePay;
			}
			set
			{
				// Independent of PayType: neither setter reads or changes the other, so keeping
				// them consistent is up to the caller.
				if ((this._IsOnLinePay != value))
				{
					this.SendPropertyChanging();
					this._IsOnLinePay = value;
					this.SendPropertyChanged("IsOnLinePay");
				}
			}
		}
		
		/// <summary>
		/// 发票是否已打印
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrintInvoice", DbType="Int")]
		public System.Nullable<int> IsPrintInvoice
		{
			get
			{
				return this._IsPrintInvoice;
			}
			set
			{
				// Not tied to IsInvoice in this class; setting one leaves the other unchanged.
				if ((this._IsPrintInvoice != value))
				{
					this.SendPropertyChanging();
					this._IsPrintInvoice = value;
					this.SendPropertyChanged("IsPrintInvoice");
				}
			}
		}
		
		/// <summary>
		/// 联系人邮箱
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManEmail", DbType="VarChar(100)")]
		public string LinkManEmail
		{
			get
			{
				return this._LinkManEmail;
			}
			set
			{
				if ((this._LinkManEmail != value))
				{
					this.SendPropertyChanging();
					this._LinkManEmail = value;
					this.SendPropertyChanged("LinkManEmail");
				}
			}
		}
		
		/// <summary>
		/// 联系人传真
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManFax", DbType="VarChar(50)")]
		public string LinkManFax
		{
			get
			{
				return this._LinkManFax;
			}
			set
			{
				if ((this._LinkManFax != value))
				{
					this.SendPropertyChanging();
					this._LinkManFax = value;
					this.SendPropertyChanged("LinkManFax");
				}
			}
		}
		
		/// <summary>
		/// 联系人常用电话
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManNumber", DbType="VarChar(50)")]
		public string LinkManNumber
		{
			get
			{
				return this._LinkManNumber;
			}
			set
			{
				if ((this._LinkManNumber != value))
				{
					this.SendPropertyChanging();
					this._LinkManNumber = value;
					this.SendPropertyChanged("LinkManNumber");
				}
			}
		}
		
		/// <summary>
		/// 会员姓名
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberName", DbType="NVarChar(50)")]
		public string MemberName
		{
			get
			{
				return this._MemberName;
			}
			set
			{
				if ((this._MemberName != value))
				{
					this.SendPropertyChanging();
					this._MemberName = value;
					this.SendPropertyChanged("MemberName");
				}
			}
		}
		
		/// <summary>
		/// 支付方式
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="Int")]
		public System.Nullable<int> PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
				}
			}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(500)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				// NVarChar(500); the setter checks no length before storing.
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// 应付金额
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPayable", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalPayable
		{
			get
			{
				return this._TotalPayable;
			}
			set
			{
				// Not derived from FrontMoney or any other field here: whatever is assigned is
				// stored, held by the column to two decimal places.
				if ((this._TotalPayable != value))
				{
					this.SendPropertyChanging();
					this._TotalPayable = value;
					this.SendPropertyChanged("TotalPayable");
				}
			}
		}
	}
}
#pragma warning restore 1591
