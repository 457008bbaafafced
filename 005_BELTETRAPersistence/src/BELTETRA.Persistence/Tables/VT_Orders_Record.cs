/*
 * Maps one row of the dbo.VT_Orders_Record table to an object that LINQ to SQL can load, insert
 * and track. Each mapped property keeps its value in the private field named by its Column
 * attribute. Each setter that changes a value raises PropertyChanging before the write and
 * PropertyChanged after it, so a DataContext listening to those events can capture the row's state
 * before any edit. The class holds no links to other entities, so OrdersCode is only a plain
 * string column here.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Orders_Record")]
	public class VT_Orders_Record : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance serves every instance and every PropertyChanging call; the name is empty
		/// because the event only signals that some value is about to change, so a listener that
		/// needs the old values must read them before the write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RecordId;
		
		private string _RecordCode;
		
		private string _OrdersCode;
		
		private System.Nullable<int> _OperateType;
		
		private string _OperateIp;
		
		private System.Nullable<System.Guid> _OperateId;
		
		private string _RoleId;
		
		private System.Nullable<System.DateTime> _OperateDate;

        private string _OperateContent;
		
		public VT_Orders_Record()
		{
		}

		/// <summary>
		/// The database generates this key on insert, and AutoSync.OnInsert copies it back into
		/// _RecordId afterwards; a new object holds 0 here until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// Events fire only on a real change, so writing the same value again raises
				// neither event.
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RecordCode
		{
			get
			{
				return this._RecordCode;
			}
			set
			{
				if ((this._RecordCode != value))
				{
					this.SendPropertyChanging();
					this._RecordCode = value;
					this.SendPropertyChanged("RecordCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateType", DbType="Int")]
		public System.Nullable<int> OperateType
		{
			get
			{
				return this._OperateType;
			}
			set
			{
				// The comparison is lifted over int?: going from null to 0 counts as a change and
				// raises both events, while null to null raises none.
				if ((this._OperateType != value))
				{
					this.SendPropertyChanging();
					this._OperateType = value;
					this.SendPropertyChanged("OperateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateIp", DbType="VarChar(50)")]
		public string OperateIp
		{
			get
			{
				return this._OperateIp;
			}
			set
			{
				if ((this._OperateIp != value))
				{
					this.SendPropertyChanging();
					this._OperateIp = value;
					this.SendPropertyChanged("OperateIp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OperateId
		{
			get
			{
				return this._OperateId;
			}
			set
			{
				if ((this._OperateId != value))
				{
					this.SendPropertyChanging();
					this._OperateId = value;
					this.SendPropertyChanged("OperateId");
				}
			}
		}
		
		/// <summary>
		/// The attribute sets no Name, so the column maps under the property name Role while the
		/// value lives in _RoleId; the change event also reports Role.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="varchar(200)")]
		public string Role
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OperateDate
		{
			get
			{
				return this._OperateDate;
			}
			set
			{
				if ((this._OperateDate != value))
				{
					this.SendPropertyChanging();
					this._OperateDate = value;
					this.SendPropertyChanged("OperateDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check, so an
		/// update is not refused only because this value differs in the database from when it was
		/// read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateContent", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string OperateContent
		{
			get
			{
				return this._OperateContent;
			}
			set
			{
				if ((this._OperateContent != value))
				{
					this.SendPropertyChanging();
					this._OperateContent = value;
					this.SendPropertyChanged("OperateContent");
				}
			}
		}
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each write, so listeners can capture the entity while it still holds the
        /// old value.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
