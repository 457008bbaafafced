/*
 * Adds two nullable columns to VT_Orders: IsTeam as an int and ModifiedDate as a DateTime. Both
 * use the compare-then-notify setter pattern.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class VT_Orders
	{
		
		/// <summary>
		/// This is an int column rather than a bit, so any integer can be stored, and null is
		/// distinct from 0.
		/// </summary>
		private System.Nullable<int> _IsTeam;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTeam", DbType="Int")]
		public System.Nullable<int> IsTeam
		{
			get
			{
				return this._IsTeam;
			}
			set
			{
				if ((this._IsTeam != value))
				{
					this.SendPropertyChanging();
					this._IsTeam = value;
					this.SendPropertyChanged("IsTeam");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				// Nullable DateTime compares by tick value, so even a millisecond difference
				// counts as a change.
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
	}
}
#pragma warning restore 1591
