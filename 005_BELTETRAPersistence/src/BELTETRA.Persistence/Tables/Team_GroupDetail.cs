/*
 * Maps dbo.Team_GroupDetail to a change-tracked entity holding a detail code, a team number, an
 * order code and type, two money totals, creation data and a remark. Each setter compares values
 * first, then raises PropertyChanging, stores the value and raises PropertyChanged, which is how a
 * DataContext finds the columns to update. TeamNum and OrdersCode are plain string columns with no
 * association, so loading a detail never loads a related team or order.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_GroupDetail")]
	public partial class Team_GroupDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging event, so no argument object is built per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _GroupDetailCode;
		
		private string _TeamNum;
		
		private string _OrdersCode;
		
		private System.Nullable<int> _OrdersType;
		
		private System.Nullable<decimal> _TotalAccounts;
		
		private System.Nullable<decimal> _TotalPaid;
		
		private System.Guid _CreatedBy;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private string _Remark;
		
		public Team_GroupDetail()
		{
		}
		
		/// <summary>
		/// BigInt identity; the database assigns it and AutoSync.OnInsert copies it back after
		/// insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupDetailCode", DbType="VarChar(50)")]
		public string GroupDetailCode
		{
			get
			{
				return this._GroupDetailCode;
			}
			set
			{
				if ((this._GroupDetailCode != value))
				{
					this.SendPropertyChanging();
					this._GroupDetailCode = value;
					this.SendPropertyChanged("GroupDetailCode");
				}
			}
		}
		
		/// <summary>
		/// Stored as text only; setting it does not check that a matching Team_Group.TramNum
		/// exists.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				if ((this._OrdersCode != value))
				{
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersType", DbType="Int")]
		public System.Nullable<int> OrdersType
		{
			get
			{
				return this._OrdersType;
			}
			set
			{
				if ((this._OrdersType != value))
				{
					this.SendPropertyChanging();
					this._OrdersType = value;
					this.SendPropertyChanged("OrdersType");
				}
			}
		}
		
		/// <summary>
		/// Money keeps four decimal places, so a decimal with more, such as 10.12345, cannot be
		/// stored with its full scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAccounts", DbType="Money")]
		public System.Nullable<decimal> TotalAccounts
		{
			get
			{
				return this._TotalAccounts;
			}
			set
			{
				// Nullable decimal comparison: 0 and null differ, so clearing a zero total raises
				// events.
				if ((this._TotalAccounts != value))
				{
					this.SendPropertyChanging();
					this._TotalAccounts = value;
					this.SendPropertyChanged("TotalAccounts");
				}
			}
		}
		
		/// <summary>
		/// Kept separate from TotalAccounts; nothing here computes one from the other or checks
		/// that TotalPaid stays within TotalAccounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPaid", DbType="Money")]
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
		
		/// <summary>
		/// NOT NULL Guid: the field's value is always written on insert, so it should be set before
		/// the row is submitted.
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
		/// Nullable here, unlike CreatedDate in Team_Check_Remarks, so an unset date is stored as
		/// NULL rather than failing.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is stored, with the property's name, so listeners read the new
		/// value.
		/// </summary>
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
