/*
 * Maps rows of dbo.OrderOperatorLog for LINQ to SQL. Each row records an order number, an optional
 * order state, the operator's Guid, IP and time, and text for the content, reason, remark and URL.
 * LINQ to SQL fills the private fields directly when reading. Edits through the setters raise
 * PropertyChanging, then PropertyChanged, so a DataContext can detect them. Every column except
 * the identity key is nullable, so a row can be inserted with any of them left empty.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrderOperatorLog")]
	public partial class OrderOperatorLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This name-less args instance is shared by every setter for the Changing event, so
		/// raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OrderOperatorLogId;
		
		private string _OrderNo;
		
		private System.Nullable<int> _OrderState;
		
		private System.Nullable<System.Guid> _OperatorBy;
		
		private string _OperatorIP;
		
		private System.Nullable<System.DateTime> _OperatorTime;
		
		private string _LogContent;
		
		private string _Reasion;
		
		private string _Remark;
		
		private string _URL;
		
		public OrderOperatorLog()
		{
		}
		
		/// <summary>
		/// The identity is assigned by the database and read back into _OrderOperatorLogId after
		/// SubmitChanges inserts the row. A value set before the insert is not written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderOperatorLogId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OrderOperatorLogId
		{
			get
			{
				return this._OrderOperatorLogId;
			}
			set
			{
				if ((this._OrderOperatorLogId != value))
				{
					this.SendPropertyChanging();
					this._OrderOperatorLogId = value;
					this.SendPropertyChanged("OrderOperatorLogId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="VarChar(50)")]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				// String != is an ordinal comparison, so two order numbers that differ only in
				// letter case count as a change.
				if ((this._OrderNo != value))
				{
					this.SendPropertyChanging();
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderState", DbType="Int")]
		public System.Nullable<int> OrderState
		{
			get
			{
				return this._OrderState;
			}
			set
			{
				if ((this._OrderState != value))
				{
					this.SendPropertyChanging();
					this._OrderState = value;
					this.SendPropertyChanged("OrderState");
				}
			}
		}
		
		/// <summary>
		/// Under lifted Guid equality, reassigning the same operator raises nothing, while going
		/// from null to a Guid raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OperatorBy
		{
			get
			{
				return this._OperatorBy;
			}
			set
			{
				if ((this._OperatorBy != value))
				{
					this.SendPropertyChanging();
					this._OperatorBy = value;
					this.SendPropertyChanged("OperatorBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorIP", DbType="VarChar(50)")]
		public string OperatorIP
		{
			get
			{
				return this._OperatorIP;
			}
			set
			{
				if ((this._OperatorIP != value))
				{
					this.SendPropertyChanging();
					this._OperatorIP = value;
					this.SendPropertyChanged("OperatorIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> OperatorTime
		{
			get
			{
				return this._OperatorTime;
			}
			set
			{
				if ((this._OperatorTime != value))
				{
					this.SendPropertyChanging();
					this._OperatorTime = value;
					this.SendPropertyChanged("OperatorTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the WHERE clause that LINQ to SQL builds
		/// for optimistic concurrency, because SQL Server cannot compare text values with =. Edits
		/// that others make to this column alone are not part of the conflict check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogContent", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string LogContent
		{
			get
			{
				return this._LogContent;
			}
			set
			{
				if ((this._LogContent != value))
				{
					this.SendPropertyChanging();
					this._LogContent = value;
					this.SendPropertyChanged("LogContent");
				}
			}
		}
		
		/// <summary>
		/// The attribute gives no Name, so the member name Reasion is the column name LINQ to SQL
		/// queries. Renaming the property alone would point the mapping at another column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reasion", DbType="VarChar(200)")]
		public string Reasion
		{
			get
			{
				return this._Reasion;
			}
			set
			{
				if ((this._Reasion != value))
				{
					this.SendPropertyChanging();
					this._Reasion = value;
					this.SendPropertyChanged("Reasion");
				}
			}
		}
		
		/// <summary>
		/// Like LogContent, this is a Text column left out of the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		/// The column caps the value at 200 characters. A longer string passes this setter and
		/// fails only when the changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URL", DbType="VarChar(200)")]
		public string URL
		{
			get
			{
				return this._URL;
			}
			set
			{
				if ((this._URL != value))
				{
					this.SendPropertyChanging();
					this._URL = value;
					this.SendPropertyChanged("URL");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before the field is overwritten, so a listening tracker still sees the
				// old value.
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
