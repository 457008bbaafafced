/*
 * Adds three nullable columns, PrintBy, CheckBy and CheckDate, to the Team_Group entity as a
 * second part of the partial class. This part has no table attribute or events of its own. Its
 * setters rely on SendPropertyChanging and SendPropertyChanged from the main Team_Group part, so
 * changes here are tracked the same way.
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

	public partial class Team_Group
	{
		
		/// <summary>
		/// Null means no value recorded; the setters raise events only when the stored value
		/// actually changes.
		/// </summary>
		private System.Nullable<System.Guid> _PrintBy;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> PrintBy
		{
			get
			{
				return this._PrintBy;
			}
			set
			{
				if ((this._PrintBy != value))
				{
					this.SendPropertyChanging();
					this._PrintBy = value;
					this.SendPropertyChanged("PrintBy");
				}
			}
		}
		
		private System.Nullable<System.Guid> _CheckBy;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CheckBy
		{
			get
			{
				return this._CheckBy;
			}
			set
			{
				if ((this._CheckBy != value))
				{
					this.SendPropertyChanging();
					this._CheckBy = value;
					this.SendPropertyChanged("CheckBy");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _CheckDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				if ((this._CheckDate != value))
				{
					this.SendPropertyChanging();
					this._CheckDate = value;
					this.SendPropertyChanged("CheckDate");
				}
			}
		}
	}
}
#pragma warning restore 1591
