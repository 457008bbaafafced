/*
 * These are LINQ to SQL entity classes for four database tables. Each column setter compares the
 * new value with the stored one and, only on a real change, raises PropertyChanging, writes the
 * field and raises PropertyChanged with the property name. A DataContext change tracker can use
 * these events to tell which rows need an update. CC_InternalNotice and CC_IntermalNotice_Staff
 * form a one-to-many pair joined by NoticeCode = NoticeNo. The notice's EntitySet and the staff
 * row's EntityRef keep each other in step through the attach/detach callbacks and the staff row's
 * CC_InternalNotice setter.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	#region Table CC_Agent
	/// <summary>
	/// Maps dbo.CC_Agent. AgentId is the database identity key, and the two code columns are
	/// required strings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CC_Agent")]
	public class CC_Agent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is shared by every change notification of this type, so setters
		/// allocate nothing before a change. Its empty name tells listeners only that the object is
		/// about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AgentId;
		
		private string _AgentCode;
		
		private string _EmployeeCode;

        	
		public CC_Agent()
		{
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, the database assigns the key on insert and
		/// LINQ to SQL writes it back into _AgentId. Until then a new object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				// Assigning an equal value raises no events, so the row is not marked changed. For
				// strings, != compares contents, so assigning a new but equal string counts as no
				// change.
				if ((this._AgentId != value))
				{
					// PropertyChanging must fire before the field is written, so a listener can
					// still see the old value. PropertyChanged follows once the new one is stored.
					this.SendPropertyChanging();
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column only. The setter itself accepts null
		/// and does not check length; the database enforces both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AgentCode
		{
			get
			{
				return this._AgentCode;
			}
			set
			{
				if ((this._AgentCode != value))
				{
					this.SendPropertyChanging();
					this._AgentCode = value;
					this.SendPropertyChanged("AgentCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EmployeeCode
		{
			get
			{
				return this._EmployeeCode;
			}
			set
			{
				if ((this._EmployeeCode != value))
				{
					this.SendPropertyChanging();
					this._EmployeeCode = value;
					this.SendPropertyChanged("EmployeeCode");
				}
			}
		}

 
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips raising the event when nothing is subscribed. The method is
		/// virtual, so a subclass can change or extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call because the property name differs per setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	
	#region Table CC_Eaccounting
	/// <summary>
	/// Maps dbo.CC_Eaccounting. It has an identity key, several short required code columns, two
	/// Text columns and a required DateTime.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CC_Eaccounting")]
	public class CC_Eaccounting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccountingId;
		
		private string _AccountingCode;
		
		private string _OrderNo;
		
		private string _TransferContent;
		
		private string _TransferNo;
		
		private string _TransferName;
		
		private string _TreatDeptNo;
		
		private string _TreatNo;
		
		private string _TreatName;
		
		private System.DateTime _TreatTime;
		
		private string _Remark;

        	
		public CC_Eaccounting()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AccountingId
		{
			get
			{
				return this._AccountingId;
			}
			set
			{
				if ((this._AccountingId != value))
				{
					this.SendPropertyChanging();
					this._AccountingId = value;
					this.SendPropertyChanged("AccountingId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AccountingCode
		{
			get
			{
				return this._AccountingCode;
			}
			set
			{
				if ((this._AccountingCode != value))
				{
					this.SendPropertyChanging();
					this._AccountingCode = value;
					this.SendPropertyChanged("AccountingCode");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) limits this column to eight characters in the database. A longer value is
		/// accepted here and only fails when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					this.SendPropertyChanging();
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check on
		/// update and delete. SQL Server cannot compare text values with =, so this column could
		/// not appear in that WHERE clause anyway.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferContent", UpdateCheck=UpdateCheck.Never, DbType="Text NOT NULL", CanBeNull=false)]
		public string TransferContent
		{
			get
			{
				return this._TransferContent;
			}
			set
			{
				if ((this._TransferContent != value))
				{
					this.SendPropertyChanging();
					this._TransferContent = value;
					this.SendPropertyChanged("TransferContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferNo", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string TransferNo
		{
			get
			{
				return this._TransferNo;
			}
			set
			{
				if ((this._TransferNo != value))
				{
					this.SendPropertyChanging();
					this._TransferNo = value;
					this.SendPropertyChanged("TransferNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TransferName
		{
			get
			{
				return this._TransferName;
			}
			set
			{
				if ((this._TransferName != value))
				{
					this.SendPropertyChanging();
					this._TransferName = value;
					this.SendPropertyChanged("TransferName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatDeptNo", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string TreatDeptNo
		{
			get
			{
				return this._TreatDeptNo;
			}
			set
			{
				if ((this._TreatDeptNo != value))
				{
					this.SendPropertyChanging();
					this._TreatDeptNo = value;
					this.SendPropertyChanged("TreatDeptNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatNo", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string TreatNo
		{
			get
			{
				return this._TreatNo;
			}
			set
			{
				if ((this._TreatNo != value))
				{
					this.SendPropertyChanging();
					this._TreatNo = value;
					this.SendPropertyChanged("TreatNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TreatName
		{
			get
			{
				return this._TreatName;
			}
			set
			{
				if ((this._TreatName != value))
				{
					this.SendPropertyChanging();
					this._TreatName = value;
					this.SendPropertyChanged("TreatName");
				}
			}
		}
		
		/// <summary>
		/// DateTime is a value type, so an unset field holds DateTime.MinValue. That is earlier
		/// than SQL Server datetime's lowest date of 1753, so TreatTime has to be set before an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreatTime", DbType="DateTime NOT NULL")]
		public System.DateTime TreatTime
		{
			get
			{
				return this._TreatTime;
			}
			set
			{
				if ((this._TreatTime != value))
				{
					this.SendPropertyChanging();
					this._TreatTime = value;
					this.SendPropertyChanged("TreatTime");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other Text column, Remark has no CanBeNull=false and no NOT NULL, so null is
		/// a valid stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", UpdateCheck=UpdateCheck.Never, DbType="Text")]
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion

	#region Table CC_IntermalNotice_Staff
	/// <summary>
	/// Maps dbo.CC_IntermalNotice_Staff, the child side of the notice link. NoticeNo is its foreign
	/// key, and _CC_InternalNotice holds the parent object once it is loaded or assigned.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CC_IntermalNotice_Staff")]
	public class CC_IntermalNotice_Staff : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Notice_StaffId;
		
		private string _NoticeNo;
		
		private string _StaffNo;

		private string _CreadeBy;
		
		private System.DateTime _CreateTime;
		
		/// <summary>
		/// The EntityRef holds the parent notice. Its HasLoadedOrAssignedValue flag decides whether
		/// NoticeNo may still be changed directly.
		/// </summary>
		private EntityRef<CC_InternalNotice> _CC_InternalNotice;

		public CC_IntermalNotice_Staff()
		{
			// The default EntityRef starts empty and not yet loaded or assigned, so NoticeNo stays
			// writable until a parent is attached.
			this._CC_InternalNotice = default(EntityRef<CC_InternalNotice>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notice_StaffId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Notice_StaffId
		{
			get
			{
				return this._Notice_StaffId;
			}
			set
			{
				if ((this._Notice_StaffId != value))
				{
					this.SendPropertyChanging();
					this._Notice_StaffId = value;
					this.SendPropertyChanged("Notice_StaffId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoticeNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NoticeNo
		{
			get
			{
				return this._NoticeNo;
			}
			set
			{
				if ((this._NoticeNo != value))
				{
					// Once a parent is loaded or assigned, changing the raw key throws. This keeps
					// NoticeNo and the parent's NoticeCode from disagreeing. To move the row, set
					// CC_InternalNotice instead, which rewrites _NoticeNo itself.
					if (this._CC_InternalNotice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NoticeNo = value;
					this.SendPropertyChanged("NoticeNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string StaffNo
		{
			get
			{
				return this._StaffNo;
			}
			set
			{
				if ((this._StaffNo != value))
				{
					this.SendPropertyChanging();
					this._StaffNo = value;
					this.SendPropertyChanged("StaffNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreadeBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreadeBy
		{
			get
			{
				return this._CreadeBy;
			}
			set
			{
				if ((this._CreadeBy != value))
				{
					this.SendPropertyChanging();
					this._CreadeBy = value;
					this.SendPropertyChanged("CreadeBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		/// <summary>
		/// Parent reference for this row, matched where NoticeNo equals the notice's NoticeCode.
		/// IsForeignKey marks this side as holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CC_InternalNotice_CC_IntermalNotice_Staff", Storage="_CC_InternalNotice", ThisKey="NoticeNo", OtherKey="NoticeCode", IsForeignKey=true)]
		public CC_InternalNotice CC_InternalNotice
		{
			get
			{
				return this._CC_InternalNotice.Entity;
			}
			set
			{
				CC_InternalNotice previousValue = this._CC_InternalNotice.Entity;
				// The second test lets a first assignment through even when the value matches the
				// empty reference. For example, assigning null to a new row still records the
				// reference as assigned and sets NoticeNo to null.
				if (((previousValue != value) 
							|| (this._CC_InternalNotice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. When Remove's detach callback
						// sets this property to null again, the previous value and null are then
						// equal and the flag is true, so the setter returns without recursing.
						this._CC_InternalNotice.Entity = null;
						previousValue.CC_IntermalNotice_Staff.Remove(this);
					}
					// The reference is stored before Add. When Add's attach callback sets this
					// property to the same notice, the guard sees no change and the setter does
					// not loop.
					this._CC_InternalNotice.Entity = value;
					if ((value != null))
					{
						value.CC_IntermalNotice_Staff.Add(this);
						// Writes the field directly, because the NoticeNo setter would now throw
						// with a parent assigned. The key copies the parent's NoticeCode; for
						// example, a parent with code N1 gives this row NoticeNo N1.
						this._NoticeNo = value.NoticeCode;
					}
					else
					{
						// With no parent, the key is reset to null.
						this._NoticeNo = default(string);
					}
					this.SendPropertyChanged("CC_InternalNotice");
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
	#endregion
	
	#region Table CC_InternalNotice
	/// <summary>
	/// Maps dbo.CC_InternalNotice, the parent side. Its EntitySet lists the staff rows whose
	/// NoticeNo matches this notice's NoticeCode.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CC_InternalNotice")]
	public class CC_InternalNotice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _NoticeId;
		
		private string _NoticeCode;
		
		private System.DateTime _ReleaseTime;
		
		private string _Content;
		
		private int _Urgency;
		
		private string _CreateBy;

        private System.DateTime _CreateTime;
		
		/// <summary>
		/// Child collection. Its callbacks keep each child's reference and key pointing at this
		/// notice.
		/// </summary>
		private EntitySet<CC_IntermalNotice_Staff> _CC_IntermalNotice_Staff;
		
		public CC_InternalNotice()
		{
			// The two callbacks run when an item is added to or removed from the set. They update
			// the child's side of the link.
			this._CC_IntermalNotice_Staff = new EntitySet<CC_IntermalNotice_Staff>(new Action<CC_IntermalNotice_Staff>(this.attach_CC_IntermalNotice_Staff), new Action<CC_IntermalNotice_Staff>(this.detach_CC_IntermalNotice_Staff));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoticeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int NoticeId
		{
			get
			{
				return this._NoticeId;
			}
			set
			{
				if ((this._NoticeId != value))
				{
					this.SendPropertyChanging();
					this._NoticeId = value;
					this.SendPropertyChanged("NoticeId");
				}
			}
		}
		
		/// <summary>
		/// NoticeCode, not the identity NoticeId, is the key the children point at. This setter
		/// does not touch the children, so their NoticeNo values keep the code they copied when
		/// they were linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoticeCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NoticeCode
		{
			get
			{
				return this._NoticeCode;
			}
			set
			{
				if ((this._NoticeCode != value))
				{
					this.SendPropertyChanging();
					this._NoticeCode = value;
					this.SendPropertyChanged("NoticeCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReleaseTime", DbType="DateTime NOT NULL")]
		public System.DateTime ReleaseTime
		{
			get
			{
				return this._ReleaseTime;
			}
			set
			{
				if ((this._ReleaseTime != value))
				{
					this.SendPropertyChanging();
					this._ReleaseTime = value;
					this.SendPropertyChanged("ReleaseTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", UpdateCheck=UpdateCheck.Never, DbType="Text NOT NULL", CanBeNull=false)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
				}
			}
		}
		
		/// <summary>
		/// Any int is accepted. The mapping and setter impose no range on Urgency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgency", DbType="Int NOT NULL")]
		public int Urgency
		{
			get
			{
				return this._Urgency;
			}
			set
			{
				if ((this._Urgency != value))
				{
					this.SendPropertyChanging();
					this._Urgency = value;
					this.SendPropertyChanged("Urgency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		/// <summary>
		/// The one side of the same named association. It has no IsForeignKey because the key
		/// column lives on the staff table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CC_InternalNotice_CC_IntermalNotice_Staff", Storage="_CC_IntermalNotice_Staff", ThisKey="NoticeCode", OtherKey="NoticeNo")]
		public EntitySet<CC_IntermalNotice_Staff> CC_IntermalNotice_Staff
		{
			get
			{
				return this._CC_IntermalNotice_Staff;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Items added or removed
				// pass through the attach and detach callbacks.
				this._CC_IntermalNotice_Staff.Assign(value);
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
		
		/// <summary>
		/// Runs when a staff row joins this set. Setting its reference moves it off any previous
		/// notice and copies NoticeCode into its NoticeNo.
		/// </summary>
		private void attach_CC_IntermalNotice_Staff(CC_IntermalNotice_Staff entity)
		{
			this.SendPropertyChanging();
			entity.CC_InternalNotice = this;
		}
		
		/// <summary>
		/// Runs when a staff row leaves this set. Setting its reference to null clears its NoticeNo
		/// to null.
		/// </summary>
		private void detach_CC_IntermalNotice_Staff(CC_IntermalNotice_Staff entity)
		{
			this.SendPropertyChanging();
			entity.CC_InternalNotice = null;
		}		
	}
	#endregion
}
