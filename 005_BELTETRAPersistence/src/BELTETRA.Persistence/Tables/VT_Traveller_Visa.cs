/*
 * Maps each row of dbo.VT_Traveller_Visa to a tracked object that belongs to both a traveller and
 * an order. Each scalar setter runs the same sequence: it compares with the current value, calls
 * the partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * calls the partial Changed hook. There are two foreign keys, TravellerCode and OrdersCode, and
 * each is paired with a reference property, VT_Traveller and VT_Orders. Each reference setter
 * moves this record between the parents' VT_Traveller_Visa collections and copies the parent's
 * code into the key. Once a reference is loaded or assigned, its key can no longer be set
 * directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Traveller_Visa")]
	public partial class VT_Traveller_Visa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The same args instance is passed to every PropertyChanging call. It carries an empty
		/// name, so listeners learn only that some member of this record is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// This identity primary key is produced by the database. AutoSync.OnInsert writes the
		/// generated number back after insert, so it is 0 on an object that has not been submitted.
		/// </summary>
		private long _Id;

		private string _TravellerVisaCode;

		/// <summary>
		/// This key is kept equal to VT_Traveller.TravellerCode by the association setter, which
		/// assigns the field directly and so raises no TravellerCode notification.
		/// </summary>
		private string _TravellerCode;

		/// <summary>
		/// This key is kept equal to VT_Orders.OrdersCode in the same way.
		/// </summary>
		private string _OrdersCode;

		private string _ResourcesCode;

		private string _ResourcesName;

		/// <summary>
		/// These three nullable ints use null to mirror a database NULL. Any meaning of their
		/// numbers is not defined here.
		/// </summary>
		private System.Nullable<int> _VisaState;

		private System.Nullable<int> _IsVisa;

		private System.Nullable<int> _IsFast;

		/// <summary>
		/// Both references start empty, with HasLoadedOrAssignedValue false. This lets the key
		/// setters accept values freely until a parent is loaded or assigned.
		/// </summary>
		private EntityRef<VT_Traveller> _VT_Traveller;

		private EntityRef<VT_Orders> _VT_Orders;

		#region 可扩展性方法定义
    /// <summary>
    /// These hooks do nothing unless another part of this partial class gives them bodies. The
    /// property setters call the Changing and Changed pairs around each store.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnTravellerVisaCodeChanging(string value);
    partial void OnTravellerVisaCodeChanged();
    partial void OnTravellerCodeChanging(string value);
    partial void OnTravellerCodeChanged();
    partial void OnOrdersCodeChanging(string value);
    partial void OnOrdersCodeChanged();
    partial void OnResourcesCodeChanging(string value);
    partial void OnResourcesCodeChanged();
    partial void OnResourcesNameChanging(string value);
    partial void OnResourcesNameChanged();
    partial void OnVisaStateChanging(System.Nullable<int> value);
    partial void OnVisaStateChanged();
    partial void OnIsVisaChanging(System.Nullable<int> value);
    partial void OnIsVisaChanged();
    partial void OnIsFastChanging(System.Nullable<int> value);
    partial void OnIsFastChanged();
    #endregion
		
		public VT_Traveller_Visa()
		{
			// Both references are reset to empty before OnCreated runs, so a hook body sees
			// neither parent linked.
			this._VT_Traveller = default(EntityRef<VT_Traveller>);
			this._VT_Orders = default(EntityRef<VT_Orders>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Nothing fires when the new Id equals the current one.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerVisaCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravellerVisaCode
		{
			get
			{
				return this._TravellerVisaCode;
			}
			set
			{
				if ((this._TravellerVisaCode != value))
				{
					this.OnTravellerVisaCodeChanging(value);
					this.SendPropertyChanging();
					this._TravellerVisaCode = value;
					this.SendPropertyChanged("TravellerVisaCode");
					this.OnTravellerVisaCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravellerCode
		{
			get
			{
				return this._TravellerCode;
			}
			set
			{
				if ((this._TravellerCode != value))
				{
					// Once the traveller reference is loaded or set, this throws
					// ForeignKeyReferenceAlreadyHasValueException, so the key cannot drift from
					// the referenced traveller. Assign VT_Traveller instead.
					if (this._VT_Traveller.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTravellerCodeChanging(value);
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
					this.OnTravellerCodeChanged();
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
					// The same guard applies to the order link. After VT_Orders is loaded or
					// assigned, the code must change through that property.
					if (this._VT_Orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrdersCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
					this.OnOrdersCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// This key column has no association, so its setter has no guard and can be changed at any
		/// time.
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
					this.OnResourcesCodeChanging(value);
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
					this.OnResourcesCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesName", DbType="VarChar(50)")]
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
					this.OnResourcesNameChanging(value);
					this.SendPropertyChanging();
					this._ResourcesName = value;
					this.SendPropertyChanged("ResourcesName");
					this.OnResourcesNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisaState", DbType="Int")]
		public System.Nullable<int> VisaState
		{
			get
			{
				return this._VisaState;
			}
			set
			{
				// A nullable comparison counts a change between null and any number, such as null
				// to 0, as a change.
				if ((this._VisaState != value))
				{
					this.OnVisaStateChanging(value);
					this.SendPropertyChanging();
					this._VisaState = value;
					this.SendPropertyChanged("VisaState");
					this.OnVisaStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisa", DbType="Int")]
		public System.Nullable<int> IsVisa
		{
			get
			{
				return this._IsVisa;
			}
			set
			{
				if ((this._IsVisa != value))
				{
					this.OnIsVisaChanging(value);
					this.SendPropertyChanging();
					this._IsVisa = value;
					this.SendPropertyChanged("IsVisa");
					this.OnIsVisaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFast", DbType="Int")]
		public System.Nullable<int> IsFast
		{
			get
			{
				return this._IsFast;
			}
			set
			{
				if ((this._IsFast != value))
				{
					this.OnIsFastChanging(value);
					this.SendPropertyChanging();
					this._IsFast = value;
					this.SendPropertyChanged("IsFast");
					this.OnIsFastChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_Traveller_Visa", Storage="_VT_Traveller", ThisKey="TravellerCode", OtherKey="TravellerCode", IsForeignKey=true)]
		public VT_Traveller VT_Traveller
		{
			get
			{
				return this._VT_Traveller.Entity;
			}
			set
			{
				VT_Traveller previousValue = this._VT_Traveller.Entity;
				// The setter runs when the traveller differs or when the reference was never
				// loaded or assigned. For example, assigning null to a fresh record marks the
				// reference as assigned and sets TravellerCode to null, after which the
				// TravellerCode setter throws on any change.
				if (((previousValue != value) 
							|| (this._VT_Traveller.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old traveller is unlinked on this side first, and then this record
						// is removed from its VT_Traveller_Visa collection.
						this._VT_Traveller.Entity = null;
						previousValue.VT_Traveller_Visa.Remove(this);
					}
					this._VT_Traveller.Entity = value;
					if ((value != null))
					{
						// The new traveller's collection gains this record. The key is copied from
						// it, for instance a traveller coded "T1" sets TravellerCode to "T1", and
						// the only notification raised is "VT_Traveller".
						value.VT_Traveller_Visa.Add(this);
						this._TravellerCode = value.TravellerCode;
					}
					else
					{
						this._TravellerCode = default(string);
					}
					this.SendPropertyChanged("VT_Traveller");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Traveller_Visa", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				// The same rule applies to the order link: a different order, or a reference never
				// yet loaded or assigned, lets the assignment proceed.
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_Orders.Entity = null;
						// The old order's VT_Traveller_Visa collection loses this record once the
						// reference has been cleared.
						previousValue.VT_Traveller_Visa.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						// The record joins the new order's collection and takes its OrdersCode; a
						// null order leaves OrdersCode null.
						value.VT_Traveller_Visa.Add(this);
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Listeners cannot tell from these args which property is changing, because the
				// name is empty.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object names the changed property, either a column name or
				// "VT_Traveller" or "VT_Orders".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
