/*
 * Adds the nullable BigInt MemberId column to VT_Orders. It is a plain value with no declared
 * association, so linking it to other rows happens in queries.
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
		
		private System.Nullable<long> _MemberId;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberId", DbType="BigInt")]
		public System.Nullable<long> MemberId
		{
			get
			{
				return this._MemberId;
			}
			set
			{
				// Null and 0 are different values here, so switching between them raises both
				// events.
				if ((this._MemberId != value))
				{
					this.SendPropertyChanging();
					this._MemberId = value;
					this.SendPropertyChanged("MemberId");
				}
			}
		}
	}
}
#pragma warning restore 1591
