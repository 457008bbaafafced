/*
 * Maps the order's money fields: TotalAccounts, a required Decimal(18,2), plus the nullable
 * TotalPaid and ReceiptState. Nothing here derives one value from another. Each setter only stores
 * the value and notifies through the shared SendPropertyChanging and SendPropertyChanged.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System;

	/// <summary>
	/// 订单的应收总额、实收总额与收款状态(财务收款)
	/// </summary>
	public partial class VT_Orders
	{
		
		/// <summary>
		/// Non-nullable, so a new order starts at 0m and is inserted as 0 unless set.
		/// </summary>
		private decimal _TotalAccounts;
		
		private System.Nullable<int> _ReceiptState;
		
		private System.Nullable<decimal> _TotalPaid;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAccounts", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalAccounts
		{
			get
			{
				return this._TotalAccounts;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 10.5m with 10.50m raises
				// no events.
				if ((this._TotalAccounts != value))
				{
					this.SendPropertyChanging();
					this._TotalAccounts = value;
					this.SendPropertyChanged("TotalAccounts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptState", DbType="Int")]
		public System.Nullable<int> ReceiptState
		{
			get
			{
				return this._ReceiptState;
			}
			set
			{
				if ((this._ReceiptState != value))
				{
					this.SendPropertyChanging();
					this._ReceiptState = value;
					this.SendPropertyChanged("ReceiptState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPaid", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalPaid
		{
			get
			{
				return this._TotalPaid;
			}
			set
			{
				if ((this._TotalPaid != value))
				{
					this.SendPropertyChanging();
					this._TotalPaid = value;
					this.SendPropertyChanged("TotalPaid");
				}
			}
		}
	}
}
#pragma warning restore 1591
