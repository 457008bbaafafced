/*
 * Maps dbo.Team_Check_Remarks to a change-tracked entity with a RemarkCode, a TeamCheckCode, free
 * text, an optional BackReasons number and creation data. Each setter raises PropertyChanging
 * before storing a value that differs and PropertyChanged after it, which is how a DataContext
 * learns what to update. The class declares no associations, so TeamCheckCode links to nothing
 * here.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_Check_Remarks")]
	public partial class Team_Check_Remarks : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging event, so no argument object is built per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _RemarkCode;
		
		private string _TeamCheckCode;
		
		private string _Remark;
		
		private System.Guid _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private System.Nullable<int> _BackReasons;
		
		public Team_Check_Remarks()
		{
		}
		
		/// <summary>
		/// BigInt identity key, read back after insert through AutoSync.OnInsert; a row not yet
		/// submitted holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemarkCode", DbType="VarChar(50)")]
		public string RemarkCode
		{
			get
			{
				return this._RemarkCode;
			}
			set
			{
				if ((this._RemarkCode != value))
				{
					this.SendPropertyChanging();
					this._RemarkCode = value;
					this.SendPropertyChanged("RemarkCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamCheckCode", DbType="VarChar(50)")]
		public string TeamCheckCode
		{
			get
			{
				return this._TeamCheckCode;
			}
			set
			{
				if ((this._TeamCheckCode != value))
				{
					this.SendPropertyChanging();
					this._TeamCheckCode = value;
					this.SendPropertyChanged("TeamCheckCode");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(500) keeps Unicode text up to 500 characters; longer text is not shortened
		/// here, and the limit is applied only by the database when changes are submitted.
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
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable Guid mapped to a NOT NULL column, so there is no unset state: whatever the
		/// field holds is written on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreatedBy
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
		/// Must be set before insert: the default DateTime value, in year 1, lies below the range
		/// of the SQL Server DateTime type, which starts in 1753, so submitting it fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackReasons", DbType="Int")]
		public System.Nullable<int> BackReasons
		{
			get
			{
				return this._BackReasons;
			}
			set
			{
				// Nullable comparison: going from null to a number, or back, counts as a change
				// and raises both events.
				if ((this._BackReasons != value))
				{
					this.SendPropertyChanging();
					this._BackReasons = value;
					this.SendPropertyChanged("BackReasons");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
