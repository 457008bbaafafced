/*
 * Maps the dbo.CC_IPSubNumber table, pairing an IP string with a sub-number string and adding
 * creator and modifier audit columns. Each setter compares the new value with the stored one
 * first. It raises PropertyChanging before the write and PropertyChanged after it, so a listening
 * change tracker sees only real changes. The key is an identity column filled by the database.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CC_IPSubNumber")]
	public partial class CC_IPSubNumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared argument for every changing event. It names no property, so listeners learn only
		/// that this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity key. It stays 0 until an insert reads the generated value
		/// back.
		/// </summary>
		private int _IPSubNumber_Id;
		
		private string _IP;
		
		private string _SubNumber;
		
		private Guid _CreatedBy;
		
		private DateTime _CreatedDate;
		
		private Guid _ModifiedBy;
		
		private DateTime _ModifiedDate;
		
		public CC_IPSubNumber()
		{
		}
		
		/// <summary>
		/// IsDbGenerated and AutoSync.OnInsert mean the database assigns the key and it is read
		/// back after insert, so new rows leave it unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPSubNumber_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IPSubNumber_Id
		{
			get
			{
				return this._IPSubNumber_Id;
			}
			set
			{
				if ((this._IPSubNumber_Id != value))
				{
					this.SendPropertyChanging();
					this._IPSubNumber_Id = value;
					this.SendPropertyChanged("IPSubNumber_Id");
				}
			}
		}
		
		/// <summary>
		/// IP and SubNumber are nullable VarChar(50) columns. Their length is not checked on
		/// assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IP", DbType="VarChar(50)")]
		public string IP
		{
			get
			{
				return this._IP;
			}
			set
			{
				if ((this._IP != value))
				{
					this.SendPropertyChanging();
					this._IP = value;
					this.SendPropertyChanged("IP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubNumber", DbType="VarChar(50)")]
		public string SubNumber
		{
			get
			{
				return this._SubNumber;
			}
			set
			{
				if ((this._SubNumber != value))
				{
					this.SendPropertyChanging();
					this._SubNumber = value;
					this.SendPropertyChanged("SubNumber");
				}
			}
		}
		
		/// <summary>
		/// The audit Guids are NOT NULL columns, so an unassigned one is saved as Guid.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier NOT NULL")]
		public Guid CreatedBy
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
		/// Both audit dates must be set before insert, since the default DateTime.MinValue lies
		/// outside the SQL datetime range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public DateTime CreatedDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="UniqueIdentifier NOT NULL")]
		public Guid ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime NOT NULL")]
		public DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name argument before any property write.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both senders check for a subscriber first, so with no listener a field changes without
		/// notice.
		/// </summary>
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
				// A new argument is created per change and carries the property name, so listeners
				// can tell which column changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
