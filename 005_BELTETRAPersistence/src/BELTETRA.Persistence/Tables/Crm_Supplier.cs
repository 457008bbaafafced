/*
 * Maps rows of the dbo.Crm_Supplier table to objects for LINQ to SQL and reports every real
 * property change through the two notification events, which the change tracker uses to decide
 * what to write back. Each column setter compares the new value with the old one, raises
 * PropertyChanging, stores the value, then raises PropertyChanged. The link-man collection is
 * wired in the constructor, so adding an item to it or removing one also sets or clears that
 * item's back-reference to this supplier.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Supplier")]
	public partial class Crm_Supplier : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// call on every instance, so raising the event allocates nothing; listeners learn that the
		/// entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SupplierId;
		
		private string _SupplierCode;
		
		private EntitySet<Crm_SupplierLinkMan> _Crm_SupplierLinkMan;
		
		private string _SupplierName;
		
		public Crm_Supplier()
		{
			// The set calls the two handlers whenever an item is added or removed, including
			// through Assign, which keeps each child's Crm_Supplier reference in step with the
			// collection.
			this._Crm_SupplierLinkMan = new EntitySet<Crm_SupplierLinkMan>(new Action<Crm_SupplierLinkMan>(this.attach_Crm_SupplierLinkMan), new Action<Crm_SupplierLinkMan>(this.detach_Crm_SupplierLinkMan));
		}
		
		/// <summary>
		/// The database generates this identity value; AutoSync.OnInsert reads it back into the
		/// field after the row is inserted.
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
					this.SendPropertyChanging();
					this._SupplierCode = value;
					this.SendPropertyChanged("SupplierCode");
				}
			}
		}
		
		/// <summary>
		/// The join runs on SupplierCode, not on the identity key, so after a supplier's code is
		/// changed, link-man rows that still hold the old code no longer match it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Crm_Supplier_Crm_SupplierLinkMan", Storage="_Crm_SupplierLinkMan", ThisKey="SupplierCode", OtherKey="SupplierCode")]
		public EntitySet<Crm_SupplierLinkMan> Crm_SupplierLinkMan
		{
			get
			{
				return this._Crm_SupplierLinkMan;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in the
				// caller's set object, so the attach and detach handlers stay in force.
				this._Crm_SupplierLinkMan.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="NVarChar(100)")]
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
		/// Raising PropertyChanging first lets the tracker record this supplier before the child's
		/// reference is pointed at it.
		/// </summary>
		private void attach_Crm_SupplierLinkMan(Crm_SupplierLinkMan entity)
		{
			this.SendPropertyChanging();
			entity.Crm_Supplier = this;
		}
		
		private void detach_Crm_SupplierLinkMan(Crm_SupplierLinkMan entity)
		{
			this.SendPropertyChanging();
			entity.Crm_Supplier = null;
		}
	}
}
#pragma warning restore 1591
