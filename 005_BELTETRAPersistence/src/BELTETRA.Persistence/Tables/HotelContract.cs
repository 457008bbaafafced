/*
 * Maps one row of the dbo.HotelContract table to a LINQ to SQL entity. Each column has a private
 * field, named in the Storage of its ColumnAttribute, behind a property whose setter raises
 * PropertyChanging before the write and PropertyChanged after it, and only when the value actually
 * differs. The DataContext change tracker and any binding code learn about edits through those two
 * events. SupplierId is the foreign key behind the HotelSupplier reference, and the two are kept
 * in step: assigning the reference rewrites the key, while setting the key directly is refused
 * once the reference has been loaded or assigned.
 */
namespace BELTETRA.Persistence
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	/// <summary>
	/// Entity class for the table; its primary key is the database-generated ContractId, and its
	/// one association is the foreign-key reference to HotelSupplier through SupplierId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelContract")]
	public class HotelContract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event
		/// from every instance, so listeners learn that some property is about to change but not
		/// which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ContractId;
		
		private string _ContractNo;
		
		private int _SupplierId;
		
		private System.Nullable<System.DateTime> _SignTime;
		
		private System.Nullable<System.DateTime> _EffectTime;
		
		private System.Nullable<System.DateTime> _FinishTime;
		
		private string _Accessory;
		
		private string _ContractName;
		
		private string _ReviewAccountDate;
		
		private System.Nullable<int> _BalanceMode;
		
		private System.Nullable<int> _CurrencyGenus;
		
		private string _BalanceAccount;
		
		private string _InvoiceTitle;
		
		private string _InvoiceContent;
		
		private System.Nullable<int> _ReviewMode;
		
		private string _ReviewEmail;
		
		private string _ReviewFax;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<System.Guid> _ModifyBy;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private string _Remark;
		
		private System.Nullable<int> _State;
		
		private System.Nullable<int> _Presell;
		
		/// <summary>
		/// Holds the associated supplier and whether it has been loaded or assigned;
		/// HasLoadedOrAssignedValue on this struct decides whether SupplierId may still be set
		/// directly.
		/// </summary>
		private EntityRef<HotelSupplier> _HotelSupplier;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Starts the supplier reference in its unloaded, unassigned state, so SupplierId can be
		/// set freely until HotelSupplier is loaded or assigned.
		/// </summary>
		public HotelContract()
		{
			this._HotelSupplier = default(EntityRef<HotelSupplier>);
		}
		
		/// <summary>
		/// IDENTITY key: IsDbGenerated leaves the value to the database, and AutoSync.OnInsert has
		/// it copied back into _ContractId after an insert; because Storage names the field, such
		/// writes bypass this setter and raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ContractId
		{
			get
			{
				return this._ContractId;
			}
			set
			{
				// Events fire only on a real change; assigning the current value again does
				// nothing.
				if ((this._ContractId != value))
				{
					// PropertyChanging goes out before the field is overwritten so a change
					// tracker listening to it can still capture the old value; swapping the two
					// lines would hand it the new one.
					this.SendPropertyChanging();
					this._ContractId = value;
					this.SendPropertyChanged("ContractId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractNo", DbType="VarChar(50)")]
		public string ContractNo
		{
			get
			{
				return this._ContractNo;
			}
			set
			{
				if ((this._ContractNo != value))
				{
					this.SendPropertyChanging();
					this._ContractNo = value;
					this.SendPropertyChanged("ContractNo");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to HotelSupplier; the column is NOT NULL, so the int field cannot express a
		/// missing supplier and falls back to 0 when the reference is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierId", DbType="Int NOT NULL")]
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
					// Once HotelSupplier has been loaded or assigned, the key must change through
					// that reference instead; for example, after contract.HotelSupplier = s,
					// writing contract.SupplierId = 7 throws unless 7 already equals the current
					// key, which skips this check.
					if (this._HotelSupplier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> SignTime
		{
			get
			{
				return this._SignTime;
			}
			set
			{
				// The lifted != on DateTime? treats two nulls as equal, so clearing an
				// already-null time raises no events, while null against a value counts as a
				// change.
				if ((this._SignTime != value))
				{
					this.SendPropertyChanging();
					this._SignTime = value;
					this.SendPropertyChanged("SignTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EffectTime
		{
			get
			{
				return this._EffectTime;
			}
			set
			{
				if ((this._EffectTime != value))
				{
					this.SendPropertyChanging();
					this._EffectTime = value;
					this.SendPropertyChanged("EffectTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinishTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> FinishTime
		{
			get
			{
				return this._FinishTime;
			}
			set
			{
				if ((this._FinishTime != value))
				{
					this.SendPropertyChanging();
					this._FinishTime = value;
					this.SendPropertyChanged("FinishTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accessory", DbType="VarChar(350)")]
		public string Accessory
		{
			get
			{
				return this._Accessory;
			}
			set
			{
				if ((this._Accessory != value))
				{
					this.SendPropertyChanging();
					this._Accessory = value;
					this.SendPropertyChanged("Accessory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractName", DbType="VarChar(50)")]
		public string ContractName
		{
			get
			{
				return this._ContractName;
			}
			set
			{
				if ((this._ContractName != value))
				{
					this.SendPropertyChanging();
					this._ContractName = value;
					this.SendPropertyChanged("ContractName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewAccountDate", DbType="Varchar(50)")]
		public string ReviewAccountDate
		{
			get
			{
				return this._ReviewAccountDate;
			}
			set
			{
				if ((this._ReviewAccountDate != value))
				{
					this.SendPropertyChanging();
					this._ReviewAccountDate = value;
					this.SendPropertyChanged("ReviewAccountDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceMode", DbType="Int")]
		public System.Nullable<int> BalanceMode
		{
			get
			{
				return this._BalanceMode;
			}
			set
			{
				if ((this._BalanceMode != value))
				{
					this.SendPropertyChanging();
					this._BalanceMode = value;
					this.SendPropertyChanged("BalanceMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyGenus", DbType="Int")]
		public System.Nullable<int> CurrencyGenus
		{
			get
			{
				return this._CurrencyGenus;
			}
			set
			{
				if ((this._CurrencyGenus != value))
				{
					this.SendPropertyChanging();
					this._CurrencyGenus = value;
					this.SendPropertyChanged("CurrencyGenus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAccount", DbType="VarChar(50)")]
		public string BalanceAccount
		{
			get
			{
				return this._BalanceAccount;
			}
			set
			{
				if ((this._BalanceAccount != value))
				{
					this.SendPropertyChanging();
					this._BalanceAccount = value;
					this.SendPropertyChanged("BalanceAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTitle", DbType="VarChar(50)")]
		public string InvoiceTitle
		{
			get
			{
				return this._InvoiceTitle;
			}
			set
			{
				if ((this._InvoiceTitle != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTitle = value;
					this.SendPropertyChanged("InvoiceTitle");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency comparison
		/// made on update, so a concurrent edit to it alone does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceContent", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string InvoiceContent
		{
			get
			{
				return this._InvoiceContent;
			}
			set
			{
				if ((this._InvoiceContent != value))
				{
					this.SendPropertyChanging();
					this._InvoiceContent = value;
					this.SendPropertyChanged("InvoiceContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewMode", DbType="Int")]
		public System.Nullable<int> ReviewMode
		{
			get
			{
				return this._ReviewMode;
			}
			set
			{
				if ((this._ReviewMode != value))
				{
					this.SendPropertyChanging();
					this._ReviewMode = value;
					this.SendPropertyChanged("ReviewMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewEmail", DbType="VarChar(50)")]
		public string ReviewEmail
		{
			get
			{
				return this._ReviewEmail;
			}
			set
			{
				if ((this._ReviewEmail != value))
				{
					this.SendPropertyChanging();
					this._ReviewEmail = value;
					this.SendPropertyChanged("ReviewEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReviewFax", DbType="VarChar(50)")]
		public string ReviewFax
		{
			get
			{
				return this._ReviewFax;
			}
			set
			{
				if ((this._ReviewFax != value))
				{
					this.SendPropertyChanging();
					this._ReviewFax = value;
					this.SendPropertyChanged("ReviewFax");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Presell")]
		public System.Nullable<int> Presell
		{
			get
			{
				return this._Presell;
			}
			set
			{
				if ((this._Presell != value))
				{
					this.SendPropertyChanging();
					this._Presell = value;
					this.SendPropertyChanged("Presell");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association: SupplierId on this row matches SupplierId on HotelSupplier, and
		/// the getter returns whatever the EntityRef holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelSupplier_HotelContract", Storage="_HotelSupplier", ThisKey="SupplierId", OtherKey="SupplierId", IsForeignKey=true)]
		public HotelSupplier HotelSupplier
		{
			get
			{
				return this._HotelSupplier.Entity;
			}
			set
			{
				HotelSupplier previousValue = this._HotelSupplier.Entity;
				// The second test lets a first assignment run even when the value equals the
				// current one; for example, assigning null to a never-loaded reference still
				// executes the body, marks the reference assigned and writes 0 to _SupplierId.
				if (((previousValue != value) 
							|| (this._HotelSupplier.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is emptied before the old supplier's HotelContract is cleared,
					// so if that clearing calls back into this setter with null, it finds no
					// previous value, fails both tests and returns without further events.
					if ((previousValue != null))
					{
						this._HotelSupplier.Entity = null;
						previousValue.HotelContract = null;
					}
					this._HotelSupplier.Entity = value;
					// The new supplier gets this contract as its HotelContract, and the key is
					// copied from it; writing _SupplierId rather than SupplierId skips the guard
					// above, which would now throw because the reference has just been assigned,
					// and sends no separate SupplierId events.
					if ((value != null))
					{
						value.HotelContract = this;
						this._SupplierId = value.SupplierId;
					}
					else
					{
						// Clearing the reference resets the non-nullable key to 0.
						this._SupplierId = default(int);
					}
					// Only one pair of events is raised, both naming HotelSupplier, even though
					// SupplierId may have changed as well.
					this.SendPropertyChanged("HotelSupplier");
				}
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args; with no subscribers nothing
		/// happens, and a subclass may override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with a new args object carrying the name each setter passes in;
		/// with no subscribers it does nothing.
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
