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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_SupplierLinkMan")]
	public class Crm_SupplierLinkMan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so setters allocate nothing for it, and listeners learn from it
		/// only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SupplierLinkManId;
		
		private string _SupplierLinkManCode;
		
		private string _SupplierCode;
		
		private int _LinkManType;
		
		private string _LinkManName;
		
		private System.Nullable<int> _LinkManSex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		private string _LinkManTel;
		
		private string _LinkManPhone;
		
		private System.Nullable<int> _CardType;
		
		private string _CardNum;
		
		private string _Address;
		
		private int _IsAvlid;
		
		private System.Guid _CreateBy;
		
		private System.DateTime _CreateTime;
		
		/// <summary>
		/// Holds the parent supplier. It starts with no loaded or assigned value, and both the
		/// SupplierCode setter and the Crm_Supplier setter test that state.
		/// </summary>
		private EntityRef<Crm_Supplier> _Crm_Supplier;

		public Crm_SupplierLinkMan()
		{
			// Resetting to the default EntityRef leaves HasLoadedOrAssignedValue false, so the
			// first assignment of Crm_Supplier runs its body even when it is given null.
			this._Crm_Supplier = default(EntityRef<Crm_Supplier>);
		}

		/// <summary>
		/// This identity key is generated by the database: with IsDbGenerated it is not sent on
		/// insert, and AutoSync.OnInsert reads the generated number back into this property
		/// afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierLinkManId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SupplierLinkManId
		{
			get
			{
				return this._SupplierLinkManId;
			}
			set
			{
				// This inequality check keeps an unchanged assignment from raising events and
				// marking the row as changed; every column setter below repeats the same pattern.
				if ((this._SupplierLinkManId != value))
				{
					this.SendPropertyChanging();
					this._SupplierLinkManId = value;
					this.SendPropertyChanged("SupplierLinkManId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierLinkManCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplierLinkManCode
		{
			get
			{
				return this._SupplierLinkManCode;
			}
			set
			{
				if ((this._SupplierLinkManCode != value))
				{
					this.SendPropertyChanging();
					this._SupplierLinkManCode = value;
					this.SendPropertyChanged("SupplierLinkManCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplierCode
		{
			get
			{
				return this._SupplierCode;
			}
			set
			{
				if ((this._SupplierCode != value))
				{
					// Once the supplier reference is loaded or assigned, changing only the raw key
					// would leave key and reference disagreeing, so the setter throws. To move the
					// contact to another supplier, assign Crm_Supplier instead, which rewrites
					// this field itself.
					if (this._Crm_Supplier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SupplierCode = value;
					this.SendPropertyChanged("SupplierCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManType", DbType="Int NOT NULL")]
		public int LinkManType
		{
			get
			{
				return this._LinkManType;
			}
			set
			{
				if ((this._LinkManType != value))
				{
					this.SendPropertyChanging();
					this._LinkManType = value;
					this.SendPropertyChanged("LinkManType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LinkManName
		{
			get
			{
				return this._LinkManName;
			}
			set
			{
				if ((this._LinkManName != value))
				{
					this.SendPropertyChanging();
					this._LinkManName = value;
					this.SendPropertyChanged("LinkManName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManSex", DbType="Int")]
		public System.Nullable<int> LinkManSex
		{
			get
			{
				return this._LinkManSex;
			}
			set
			{
				// This is a lifted nullable comparison: null against null counts as equal and
				// raises nothing, while null against 0 counts as a change.
				if ((this._LinkManSex != value))
				{
					this.SendPropertyChanging();
					this._LinkManSex = value;
					this.SendPropertyChanged("LinkManSex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				if ((this._Birthday != value))
				{
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManTel", DbType="VarChar(30)")]
		public string LinkManTel
		{
			get
			{
				return this._LinkManTel;
			}
			set
			{
				if ((this._LinkManTel != value))
				{
					this.SendPropertyChanging();
					this._LinkManTel = value;
					this.SendPropertyChanged("LinkManTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManPhone", DbType="VarChar(30)")]
		public string LinkManPhone
		{
			get
			{
				return this._LinkManPhone;
			}
			set
			{
				if ((this._LinkManPhone != value))
				{
					this.SendPropertyChanging();
					this._LinkManPhone = value;
					this.SendPropertyChanged("LinkManPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardType", DbType="Int")]
		public System.Nullable<int> CardType
		{
			get
			{
				return this._CardType;
			}
			set
			{
				if ((this._CardType != value))
				{
					this.SendPropertyChanging();
					this._CardType = value;
					this.SendPropertyChanged("CardType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNum", DbType="VarChar(50)")]
		public string CardNum
		{
			get
			{
				return this._CardNum;
			}
			set
			{
				if ((this._CardNum != value))
				{
					this.SendPropertyChanging();
					this._CardNum = value;
					this.SendPropertyChanged("CardNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(500)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreateBy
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
		/// The association joins this row's SupplierCode to Crm_Supplier.SupplierCode, and
		/// IsForeignKey marks this side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Crm_Supplier_Crm_SupplierLinkMan", Storage="_Crm_Supplier", ThisKey="SupplierCode", OtherKey="SupplierCode", IsForeignKey=true)]
		public Crm_Supplier Crm_Supplier
		{
			get
			{
				return this._Crm_Supplier.Entity;
			}
			set
			{
				Crm_Supplier previousValue = this._Crm_Supplier.Entity;
				// The body runs when a different supplier is given or when the reference has never
				// been loaded or assigned. For that reason, assigning null to a fresh object still
				// runs it and sets SupplierCode to null.
				if (((previousValue != value) 
							|| (this._Crm_Supplier.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called. If the collection's
						// removal handling assigns this property back to null, previousValue and
						// value are then both null with a loaded reference, and the guard above
						// stops the re-entry.
						this._Crm_Supplier.Entity = null;
						previousValue.Crm_SupplierLinkMan.Remove(this);
					}
					this._Crm_Supplier.Entity = value;
					if ((value != null))
					{
						// Example: moving a contact from supplier A to supplier B first removes it
						// from A's collection, then adds it to B's, then copies B's SupplierCode
						// into the key field.
						value.Crm_SupplierLinkMan.Add(this);
						// The value is written to the field directly because
						// HasLoadedOrAssignedValue is now true and the SupplierCode setter would
						// throw; no separate SupplierCode change event is raised.
						this._SupplierCode = value.SupplierCode;
					}
					else
					{
						this._SupplierCode = default(string);
					}
					// Listeners are told that Crm_Supplier changed, not SupplierCode, even though
					// both values moved.
					this.SendPropertyChanged("Crm_Supplier");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write. It does nothing when no handler is subscribed, and it is
		/// virtual so a subclass can take part in it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the shared changing args, a new args object carrying the property name is built
		/// on each call.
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
