/*
 * Maps rows of dbo.HotelSupplier, holding a supplier's name, contact data, audit stamps and a
 * required login id, and links each supplier to at most one HotelContract. Scalar properties share
 * one setter path: skip equal values, raise PropertyChanging, store, raise PropertyChanged. The
 * HotelContract property instead keeps both ends of a one-to-one link in step, detaching any
 * previous contract and pointing the new one's HotelSupplier back at this supplier. The
 * association is keyed on SupplierId on both sides.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelSupplier")]
	public partial class HotelSupplier : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SupplierId;
		
		/// <summary>
		/// Holds the related contract; as an EntityRef it can be loaded on first access when a
		/// DataContext supplies the source, or assigned directly.
		/// </summary>
		private EntityRef<HotelContract> _HotelContract;
		
		private string _SupplierName;
		
		private System.Nullable<int> _Type;
		
		private string _LinkMan;
		
		private string _Title;
		
		private string _Charter;
		
		private string _Artificialperson;
		
		private string _Fax;
		
		private string _Email;
		
		private string _Phone;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<System.Guid> _ModifyBy;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private string _Remark;
		
		private System.Guid _LoginId;
		
		public HotelSupplier()
		{
			// default(EntityRef) starts with no source and no entity, so HotelContract returns
			// null until a value is assigned or a DataContext attaches a source.
			this._HotelContract = default(EntityRef<HotelContract>);
		}
		
		/// <summary>
		/// Identity key assigned by the database and copied back into the object after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SupplierId
		{
			get
			{
				return this._SupplierId;
			}
			set
			{
				if ((this._SupplierId != value))
				{
					this.SendPropertyChanging();
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=false and IsUnique=true make this the parent side of a one-to-one link: the
		/// contract's SupplierId refers to this SupplierId, and at most one contract matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelSupplier_HotelContract", Storage="_HotelContract", ThisKey="SupplierId", OtherKey="SupplierId", IsUnique=true, IsForeignKey=false)]
		public HotelContract HotelContract
		{
			get
			{
				return this._HotelContract.Entity;
			}
			set
			{
				// Reading Entity here can trigger a deferred load of the current contract, so
				// previousValue reflects the stored link, not only what was assigned in memory.
				HotelContract previousValue = this._HotelContract.Entity;
				// HasLoadedOrAssignedValue being false lets the assignment through even when value
				// equals previousValue, such as null on a supplier whose link was never loaded or
				// set, so the EntityRef becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._HotelContract.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old contract is detached first: this side is cleared, then its
					// HotelSupplier back-reference is set to null, so neither object keeps
					// pointing at the other.
					if ((previousValue != null))
					{
						this._HotelContract.Entity = null;
						previousValue.HotelSupplier = null;
					}
					this._HotelContract.Entity = value;
					if ((value != null))
					{
						// Setting the back-reference keeps the pair consistent in memory; after
						// supplier.HotelContract = c, c.HotelSupplier is that supplier without a
						// second assignment.
						value.HotelSupplier = this;
					}
					this.SendPropertyChanged("HotelContract");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is non-Unicode; characters outside the database code page may not survive a
		/// round trip, and the same holds for the other VarChar contact fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="VarChar(50)")]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				if ((this._SupplierName != value))
				{
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
		public System.Nullable<int> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(50)")]
		public string LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this.SendPropertyChanging();
					this._LinkMan = value;
					this.SendPropertyChanged("LinkMan");
				}
			}
		}
		
		/// <summary>
		/// Title allows only 12 characters, far fewer than the neighbouring VarChar(50) fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(12)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Charter", DbType="VarChar(50)")]
		public string Charter
		{
			get
			{
				return this._Charter;
			}
			set
			{
				if ((this._Charter != value))
				{
					this.SendPropertyChanging();
					this._Charter = value;
					this.SendPropertyChanged("Charter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Artificialperson", DbType="VarChar(50)")]
		public string Artificialperson
		{
			get
			{
				return this._Artificialperson;
			}
			set
			{
				if ((this._Artificialperson != value))
				{
					this.SendPropertyChanging();
					this._Artificialperson = value;
					this.SendPropertyChanged("Artificialperson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(50)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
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
		/// The audit fields here are named ModifyBy and ModifyTime, not ModifiedBy and ModifiedTime
		/// as in HotelDetailPrice, so code handling both entities cannot rely on one name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifyBy
		{
			get
			{
				return this._ModifyBy;
			}
			set
			{
				if ((this._ModifyBy != value))
				{
					this.SendPropertyChanging();
					this._ModifyBy = value;
					this.SendPropertyChanged("ModifyBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				if ((this._ModifyTime != value))
				{
					this.SendPropertyChanging();
					this._ModifyTime = value;
					this.SendPropertyChanged("ModifyTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Remark out of the optimistic concurrency check, so an UPDATE's
		/// WHERE clause compares the other original column values but not this Text column.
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
		/// LoginId is a non-nullable Guid over a NOT NULL column, so every saved supplier carries a
		/// value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid LoginId
		{
			get
			{
				return this._LoginId;
			}
			set
			{
				if ((this._LoginId != value))
				{
					this.SendPropertyChanging();
					this._LoginId = value;
					this.SendPropertyChanged("LoginId");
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
