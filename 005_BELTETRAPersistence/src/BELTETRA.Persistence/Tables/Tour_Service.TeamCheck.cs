/*
 * Adds six nullable columns to Tour_Service, all following one pattern: a setter that leaves an
 * equal value alone and otherwise wraps the write in the class's SendPropertyChanging and
 * SendPropertyChanged calls, so the change is tracked.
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

	public partial class Tour_Service
	{
		
		private string _Tourcode;
		
		/// <summary>
		/// Stored as VarChar(50); none of these setters checks length, so a longer string is passed
		/// on to the database unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tourcode", DbType="VarChar(50)")]
		public string Tourcode
		{
			get
			{
				return this._Tourcode;
			}
			set
			{
				if ((this._Tourcode != value))
				{
					this.SendPropertyChanging();
					this._Tourcode = value;
					this.SendPropertyChanged("Tourcode");
				}
			}
		}
		
		private string _TeamNum;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50)")]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}
		
		private string _Remark;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		private string _FilgthNumber;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilgthNumber", DbType="VarChar(50)")]
		public string FilgthNumber
		{
			get
			{
				return this._FilgthNumber;
			}
			set
			{
				if ((this._FilgthNumber != value))
				{
					this.SendPropertyChanging();
					this._FilgthNumber = value;
					this.SendPropertyChanged("FilgthNumber");
				}
			}
		}
		
		/// <summary>
		/// A uniqueidentifier column held as Guid?. The lifted != treats two nulls as equal, so
		/// setting null on a new object raises nothing, while going from null to a Guid, or between
		/// two Guids, raises both notifications.
		/// </summary>
		private System.Nullable<System.Guid> _CreatedBy;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// The same lifted comparison applies: a change from null to a date, or between two
		/// different dates, is recorded; null to null is not.
		/// </summary>
		private System.Nullable<System.DateTime> _CreatedDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
	}
}
#pragma warning restore 1591
