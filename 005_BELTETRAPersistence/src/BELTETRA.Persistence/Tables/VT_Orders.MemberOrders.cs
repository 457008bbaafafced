/*
 * Adds two nullable DateTime columns, LastPayTime and FinalPayTime, to VT_Orders. No logic here
 * orders or compares them; each is stored as assigned.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System;

	/// <summary>
	/// 订单的最后一次付款时间与最终付款日期(会员支付)
	/// </summary>
	public partial class VT_Orders
	{
		
		private System.Nullable<System.DateTime> _LastPayTime;
		
		private System.Nullable<System.DateTime> _FinalPayTime;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPayTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastPayTime
		{
			get
			{
				return this._LastPayTime;
			}
			set
			{
				// Clearing the value to null counts as a change, so a tracked order writes NULL to
				// the column on the next submit.
				if ((this._LastPayTime != value))
				{
					this.SendPropertyChanging();
					this._LastPayTime = value;
					this.SendPropertyChanged("LastPayTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinalPayTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> FinalPayTime
		{
			get
			{
				return this._FinalPayTime;
			}
			set
			{
				if ((this._FinalPayTime != value))
				{
					this.SendPropertyChanging();
					this._FinalPayTime = value;
					this.SendPropertyChanged("FinalPayTime");
				}
			}
		}
	}
}
#pragma warning restore 1591
