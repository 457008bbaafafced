/*
 * Adds the nullable Decimal(18,2) TotalPocket column to VT_Orders, with the usual
 * compare-then-notify setter.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System;

	/// <summary>
	/// 订单的私留金额(团管理)
	/// </summary>
	public partial class VT_Orders
	{
		
		private System.Nullable<decimal> _TotalPocket;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPocket", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalPocket
		{
			get
			{
				return this._TotalPocket;
			}
			set
			{
				// Null and 0m differ, so setting 0m over a null value raises both events.
				if ((this._TotalPocket != value))
				{
					this.SendPropertyChanging();
					this._TotalPocket = value;
					this.SendPropertyChanged("TotalPocket");
				}
			}
		}
	}
}
