/*
 * Maps dbo.VT_Traveller_Insurance rows for LINQ to SQL and links each row to its parent
 * VT_Traveller through TravellerCode. The TravellerCode column and the VT_Traveller reference
 * mirror each other. Setting the reference updates the code and moves this row between the
 * parents' VT_Traveller_Insurance collections. Once the reference is loaded or assigned, setting
 * the code directly throws. All setters raise changing and changed events through the two helpers
 * at the end, but only on a real change.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Traveller_Insurance")]
	public partial class VT_Traveller_Insurance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument object for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TravellerCode;
		
		/// <summary>
		/// Holds the parent VT_Traveller. Its HasLoadedOrAssignedValue flag decides whether
		/// TravellerCode may still be set directly.
		/// </summary>
		private EntityRef<VT_Traveller> _VT_Traveller;
		
		private string _TravellerInsuranceCode;
		
		private string _OrdersCode;
		
		private string _SubjoinProductCode;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<int> _Number;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _State;
		
		private string _InsuranceNum;
		
		private System.Nullable<System.DateTime> _BuyDate;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		public VT_Traveller_Insurance()
		{
			// Starts with nothing loaded or assigned, which is why TravellerCode can be set on a
			// new entity.
			this._VT_Traveller = default(EntityRef<VT_Traveller>);
		}
		
		/// <summary>
		/// The database generates this key. It reads 0 until insert, and AutoSync.OnInsert then
		/// copies the new identity back.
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
					// After the parent is loaded or assigned, changing only the key would disagree
					// with it. Assign VT_Traveller instead.
					if (this._VT_Traveller.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_Traveller_Insurance", Storage="_VT_Traveller", ThisKey="TravellerCode", OtherKey="TravellerCode", IsForeignKey=true)]
		public VT_Traveller VT_Traveller
		{
			get
			{
				return this._VT_Traveller.Entity;
			}
			set
			{
				VT_Traveller previousValue = this._VT_Traveller.Entity;
				// The block also runs when the reference was never loaded or assigned. Even
				// assigning null to a new entity marks it assigned and from then on blocks the
				// TravellerCode setter.
				if (((previousValue != value) 
							|| (this._VT_Traveller.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached from both the reference and its
						// VT_Traveller_Insurance collection before the new one is attached.
						this._VT_Traveller.Entity = null;
						previousValue.VT_Traveller_Insurance.Remove(this);
					}
					this._VT_Traveller.Entity = value;
					if ((value != null))
					{
						value.VT_Traveller_Insurance.Add(this);
						// The field is written directly, bypassing the TravellerCode guard. For
						// example, a parent with TravellerCode "T1" leaves this row's
						// TravellerCode as "T1".
						this._TravellerCode = value.TravellerCode;
					}
					else
					{
						// Assigning null clears the code to null.
						this._TravellerCode = default(string);
					}
					// Only VT_Traveller is announced; no changed event names TravellerCode.
					this.SendPropertyChanged("VT_Traveller");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL, although the setter
		/// itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerInsuranceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravellerInsuranceCode
		{
			get
			{
				return this._TravellerInsuranceCode;
			}
			set
			{
				if ((this._TravellerInsuranceCode != value))
				{
					this.SendPropertyChanging();
					this._TravellerInsuranceCode = value;
					this.SendPropertyChanged("TravellerInsuranceCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjoinProductCode", DbType="VarChar(50)")]
		public string SubjoinProductCode
		{
			get
			{
				return this._SubjoinProductCode;
			}
			set
			{
				if ((this._SubjoinProductCode != value))
				{
					this.SendPropertyChanging();
					this._SubjoinProductCode = value;
					this.SendPropertyChanged("SubjoinProductCode");
				}
			}
		}
		
		/// <summary>
		/// The Money column keeps four places after the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int")]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		/// <summary>
		/// Amount is its own column. Nothing here derives it from Price and Number, so changing
		/// either of them leaves Amount as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so null and 0 are distinct stored states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceNum", DbType="VarChar(50)")]
		public string InsuranceNum
		{
			get
			{
				return this._InsuranceNum;
			}
			set
			{
				if ((this._InsuranceNum != value))
				{
					this.SendPropertyChanging();
					this._InsuranceNum = value;
					this.SendPropertyChanged("InsuranceNum");
				}
			}
		}
		
		/// <summary>
		/// BuyDate, CreatedDate and ModifiedDate are all nullable and are set only by assignment;
		/// no setter here stamps them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BuyDate
		{
			get
			{
				return this._BuyDate;
			}
			set
			{
				if ((this._BuyDate != value))
				{
					this.SendPropertyChanging();
					this._BuyDate = value;
					this.SendPropertyChanged("BuyDate");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no handler attached, this does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument object per call so each event carries the changed property's name.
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
