/*
 * Describes one row of dbo.Mem_TravelCardExpendHistory as a LINQ to SQL entity: an amount
 * (UsedCardPrice), its date, the account it is charged to, an optional balance, operator and order
 * and card references. A DataContext loads rows by writing the private fields named in each
 * ColumnAttribute's Storage directly, so loading raises no events. Later writes go through the
 * property setters. Each setter raises PropertyChanging before the field changes and
 * PropertyChanged after it, which is how the context learns what to include in SubmitChanges. No
 * AssociationAttribute links this class to the card table, so any join on CardNum or AccountId
 * must be written in the query.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	/// <summary>
	/// Every property below follows the same four steps: compare with the current value, announce
	/// the coming change, assign, then announce the change by name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_TravelCardExpendHistory")]
	public class Mem_TravelCardExpendHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so a
		/// set allocates no args for that event. Listeners learn only that this object is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _Id;
		private int _ProductType;
		private decimal _UsedCardPrice;
		private System.DateTime _ExpendDate;
		private string _Remark;
		private string _AccountId;
		private System.Nullable<System.Guid> _OperateBy;
		private System.Nullable<System.DateTime> _OperateDate;
		private System.Nullable<decimal> _AccountBalance;
		private string _OrdersCode;
		private string _CardNum;
		private string _DeductNo;

		public Mem_TravelCardExpendHistory()
		{
		}

		/// <summary>
		/// The key is an IDENTITY column, so the database assigns it. AutoSync.OnInsert makes the
		/// context read the new value back after an insert and store it in _Id. A value set here
		/// before insert is not what the row receives.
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
				// Equal values return early with no events, so assigning a property its current
				// value does not mark the entity as modified.
				if ((this._Id != value))
				{
					// This event must fire while the field still holds the old value, because a
					// tracking context copies the original state when it hears it; firing it after
					// the assignment would lose that original.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductType", DbType="Int NOT NULL")]
		public int ProductType
		{
			get
			{
				return this._ProductType;
			}
			set
			{
				if ((this._ProductType != value))
				{
					this.SendPropertyChanging();
					this._ProductType = value;
					this.SendPropertyChanged("ProductType");
				}
			}
		}
		
		/// <summary>
		/// The Money column keeps four decimal places. For example, 12.34567m is stored rounded to
		/// 12.3457, so a value read back can differ from the one set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedCardPrice", DbType="Money NOT NULL")]
		public decimal UsedCardPrice
		{
			get
			{
				return this._UsedCardPrice;
			}
			set
			{
				if ((this._UsedCardPrice != value))
				{
					this.SendPropertyChanging();
					this._UsedCardPrice = value;
					this.SendPropertyChanged("UsedCardPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpendDate", DbType="DateTime NOT NULL")]
		public System.DateTime ExpendDate
		{
			get
			{
				return this._ExpendDate;
			}
			set
			{
				// DateTime equality compares ticks only. Setting the same instant with a different
				// Kind counts as no change and raises no event.
				if ((this._ExpendDate != value))
				{
					this.SendPropertyChanging();
					this._ExpendDate = value;
					this.SendPropertyChanged("ExpendDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(MAX)")]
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
		/// Mapped with CanBeNull=false to a NOT NULL column, but the setter accepts null and does
		/// not check it. A null only fails when the row is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OperateBy
		{
			get
			{
				return this._OperateBy;
			}
			set
			{
				// The lifted != on Nullable<Guid> treats two nulls as equal, so setting null over
				// null raises nothing, while null to a value or a value to null does.
				if ((this._OperateBy != value))
				{
					this.SendPropertyChanging();
					this._OperateBy = value;
					this.SendPropertyChanged("OperateBy");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBalance", DbType="Money")]
		public System.Nullable<decimal> AccountBalance
		{
			get
			{
				return this._AccountBalance;
			}
			set
			{
				if ((this._AccountBalance != value))
				{
					this.SendPropertyChanging();
					this._AccountBalance = value;
					this.SendPropertyChanged("AccountBalance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeductNo", DbType="VarChar(500)")]
		public string DeductNo
		{
			get
			{
				return this._DeductNo;
			}
			set
			{
				if ((this._DeductNo != value))
				{
					this.SendPropertyChanging();
					this._DeductNo = value;
					this.SendPropertyChanged("DeductNo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add work around the notification. With no subscriber attached,
		/// the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carrying the property name is built on each call, unlike the shared
		/// one used for PropertyChanging.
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
