/*
 * Adds four mapped columns to Hot_Resources, two nullable Decimal(18,2) amounts and two Int NOT
 * NULL flags. Each is written through the same compare-then-notify setter used for the class's
 * other columns.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// 资源:老人价、是否固定资源(每单都核算)、是否有效、订金
	/// </summary>
	public partial class Hot_Resources
	{
		
		private System.Nullable<decimal> _OldManPrice;
		
		private int _IsFixed;
		
		private int _IsAvlid;
		
		private System.Nullable<decimal> _Deposit;
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places. Null means no amount is stored, and going from
		/// null to 0 counts as a change that raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldManPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OldManPrice
		{
			get
			{
				return this._OldManPrice;
			}
			set
			{
				if ((this._OldManPrice != value))
				{
					this.SendPropertyChanging();
					this._OldManPrice = value;
					this.SendPropertyChanged("OldManPrice");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so a new object holds 0 until this is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFixed", DbType="Int NOT NULL")]
		public int IsFixed
		{
			get
			{
				return this._IsFixed;
			}
			set
			{
				if ((this._IsFixed != value))
				{
					this.SendPropertyChanging();
					this._IsFixed = value;
					this.SendPropertyChanged("IsFixed");
				}
			}
		}
		
		/// <summary>
		/// With no Name given, the column name comes from the property, so the spelling IsAvlid is
		/// what the table must contain.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		/// <summary>
		/// Nullable like OldManPrice, so null and 0 are distinct values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deposit", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Deposit
		{
			get
			{
				return this._Deposit;
			}
			set
			{
				if ((this._Deposit != value))
				{
					this.SendPropertyChanging();
					this._Deposit = value;
					this.SendPropertyChanged("Deposit");
				}
			}
		}
	}
}
#pragma warning restore 1591
