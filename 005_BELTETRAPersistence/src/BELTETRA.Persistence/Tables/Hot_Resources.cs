/*
 * Maps rows of the dbo.Hot_Resources table to Hot_Resources objects that LINQ to SQL can track,
 * and keeps them linked in memory to four kinds of child rows. Each column setter compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging before the write
 * and PropertyChanged after it, so a listener such as the LINQ to SQL change tracker sees each
 * real change once. The four child collections are EntitySets whose attach and detach callbacks
 * set or clear each child's Hot_Resources back-reference. All four associations join on
 * ResourcesCode rather than on the identity key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Resources")]
	public partial class Hot_Resources : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static args object with an empty property name is reused for every PropertyChanging
		/// event from any instance, so raising that event allocates nothing, but listeners cannot
		/// learn from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ResourcesId;
		
		private string _ResourcesCode;
		
		private EntitySet<Hot_Quota_Resources> _Hot_Quota_Resources;
		
		private EntitySet<Hot_SubjoinProduct> _Hot_SubjoinProduct;
		
		private EntitySet<Team_LeaderVisa> _Team_LeaderVisa;
		
		private EntitySet<VT_OrdersDetail> _VT_OrdersDetail;
		
		private decimal _ReservePrice;
		
		private int _ResourcesType;
		
		private System.Nullable<decimal> _ChildrenPrice;
		
		private string _ResourcesName;
		
		private string _Supplier;
		
		private System.Nullable<int> _Currency;
		
		private System.Nullable<decimal> _Exchange_rate;
		
		public Hot_Resources()
		{
			// Each EntitySet receives this instance's attach and detach methods and calls them as
			// entities are added or removed, so a child's back-reference always follows its
			// membership in the collection.
			this._Hot_Quota_Resources = new EntitySet<Hot_Quota_Resources>(new Action<Hot_Quota_Resources>(this.attach_Hot_Quota_Resources), new Action<Hot_Quota_Resources>(this.detach_Hot_Quota_Resources));
			this._Hot_SubjoinProduct = new EntitySet<Hot_SubjoinProduct>(new Action<Hot_SubjoinProduct>(this.attach_Hot_SubjoinProduct), new Action<Hot_SubjoinProduct>(this.detach_Hot_SubjoinProduct));
			this._Team_LeaderVisa = new EntitySet<Team_LeaderVisa>(new Action<Team_LeaderVisa>(this.attach_Team_LeaderVisa), new Action<Team_LeaderVisa>(this.detach_Team_LeaderVisa));
			this._VT_OrdersDetail = new EntitySet<VT_OrdersDetail>(new Action<VT_OrdersDetail>(this.attach_VT_OrdersDetail), new Action<VT_OrdersDetail>(this.detach_VT_OrdersDetail));
		}
		
		/// <summary>
		/// Identity primary key assigned by the database; AutoSync.OnInsert copies the new value
		/// back into this property after an insert, so it reads 0 on an object that has not been
		/// saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ResourcesId
		{
			get
			{
				return this._ResourcesId;
			}
			set
			{
				// Assigning the value already held raises no events, so the change tracker sees
				// nothing to update.
				if ((this._ResourcesId != value))
				{
					this.SendPropertyChanging();
					this._ResourcesId = value;
					this.SendPropertyChanged("ResourcesId");
				}
			}
		}
		
		/// <summary>
		/// Not-null code that all four associations below use as their join key, so child rows are
		/// matched by this string and not by ResourcesId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ResourcesCode
		{
			get
			{
				return this._ResourcesCode;
			}
			set
			{
				if ((this._ResourcesCode != value))
				{
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
				}
			}
		}
		
		/// <summary>
		/// Children are the Hot_Quota_Resources rows whose ResourceNum column equals this
		/// ResourcesCode; the other three associations match a child column that is also named
		/// ResourcesCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_Hot_Quota_Resources", Storage="_Hot_Quota_Resources", ThisKey="ResourcesCode", OtherKey="ResourceNum")]
		public EntitySet<Hot_Quota_Resources> Hot_Quota_Resources
		{
			get
			{
				return this._Hot_Quota_Resources;
			}
			set
			{
				// Assign swaps the contents of the existing set instead of replacing the EntitySet
				// object, so the attach and detach callbacks stay wired and run for every entity
				// moved in or out.
				this._Hot_Quota_Resources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_Hot_SubjoinProduct", Storage="_Hot_SubjoinProduct", ThisKey="ResourcesCode", OtherKey="ResourcesCode")]
		public EntitySet<Hot_SubjoinProduct> Hot_SubjoinProduct
		{
			get
			{
				return this._Hot_SubjoinProduct;
			}
			set
			{
				this._Hot_SubjoinProduct.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_Team_LeaderVisa", Storage="_Team_LeaderVisa", ThisKey="ResourcesCode", OtherKey="ResourcesCode")]
		public EntitySet<Team_LeaderVisa> Team_LeaderVisa
		{
			get
			{
				return this._Team_LeaderVisa;
			}
			set
			{
				this._Team_LeaderVisa.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_VT_OrdersDetail", Storage="_VT_OrdersDetail", ThisKey="ResourcesCode", OtherKey="ResourcesCode")]
		public EntitySet<VT_OrdersDetail> VT_OrdersDetail
		{
			get
			{
				return this._VT_OrdersDetail;
			}
			set
			{
				this._VT_OrdersDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Not null, with two decimal places in the column; a new object holds 0 here until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservePrice", DbType="Decimal(18,2) NOT NULL")]
		public decimal ReservePrice
		{
			get
			{
				return this._ReservePrice;
			}
			set
			{
				if ((this._ReservePrice != value))
				{
					this.SendPropertyChanging();
					this._ReservePrice = value;
					this.SendPropertyChanged("ReservePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesType", DbType="Int NOT NULL")]
		public int ResourcesType
		{
			get
			{
				return this._ResourcesType;
			}
			set
			{
				if ((this._ResourcesType != value))
				{
					this.SendPropertyChanging();
					this._ResourcesType = value;
					this.SendPropertyChanged("ResourcesType");
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike ReservePrice, so null means that no child price is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildrenPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ChildrenPrice
		{
			get
			{
				return this._ChildrenPrice;
			}
			set
			{
				if ((this._ChildrenPrice != value))
				{
					this.SendPropertyChanging();
					this._ChildrenPrice = value;
					this.SendPropertyChanged("ChildrenPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesName", DbType="NVarChar(100)")]
		public string ResourcesName
		{
			get
			{
				return this._ResourcesName;
			}
			set
			{
				if ((this._ResourcesName != value))
				{
					this.SendPropertyChanging();
					this._ResourcesName = value;
					this.SendPropertyChanged("ResourcesName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier", DbType="VarChar(50)")]
		public string Supplier
		{
			get
			{
				return this._Supplier;
			}
			set
			{
				if ((this._Supplier != value))
				{
					this.SendPropertyChanging();
					this._Supplier = value;
					this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Int")]
		public System.Nullable<int> Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// Stored to four decimal places, where the price columns use two; null when no rate is
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exchange_rate", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Exchange_rate
		{
			get
			{
				return this._Exchange_rate;
			}
			set
			{
				if ((this._Exchange_rate != value))
				{
					this.SendPropertyChanging();
					this._Exchange_rate = value;
					this.SendPropertyChanged("Exchange_rate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shares one empty-name args object across every property, so listeners learn only that
		/// something on this object is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this call names the property, and it allocates a new args
		/// object each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to the Hot_Quota_Resources set: it raises PropertyChanging
		/// on this parent first, then points the child's Hot_Resources reference here.
		/// </summary>
		private void attach_Hot_Quota_Resources(Hot_Quota_Resources entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = this;
		}
		
		/// <summary>
		/// Runs when an entity leaves the set: it raises PropertyChanging and clears the child's
		/// Hot_Resources reference. The three attach and detach pairs below follow the same pattern
		/// for their own sets.
		/// </summary>
		private void detach_Hot_Quota_Resources(Hot_Quota_Resources entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = null;
		}
		
		private void attach_Hot_SubjoinProduct(Hot_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = this;
		}
		
		private void detach_Hot_SubjoinProduct(Hot_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = null;
		}
		
		private void attach_Team_LeaderVisa(Team_LeaderVisa entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = this;
		}
		
		private void detach_Team_LeaderVisa(Team_LeaderVisa entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = null;
		}
		
		private void attach_VT_OrdersDetail(VT_OrdersDetail entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = this;
		}
		
		private void detach_VT_OrdersDetail(VT_OrdersDetail entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Resources = null;
		}
	}
}
#pragma warning restore 1591
