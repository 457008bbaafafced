/*
 * Adds the nullable VarChar(50) DistributorCode column to VT_Orders, using the same
 * compare-then-notify setter as the other parts of the partial class.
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
		
		private string _DistributorCode;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorCode", DbType="VarChar(50)")]
		public string DistributorCode
		{
			get
			{
				return this._DistributorCode;
			}
			set
			{
				// String inequality is ordinal, so equal text, or null over null, raises no
				// events.
				if ((this._DistributorCode != value))
				{
					this.SendPropertyChanging();
					this._DistributorCode = value;
					this.SendPropertyChanged("DistributorCode");
				}
			}
		}
	}
}
#pragma warning restore 1591
