/*
 * Maps dbo.VT_ResourceBalance rows to objects for LINQ to SQL and links each row to its parent
 * VT_OrdersDetail. Every setter, including those in the partial part with the extra columns, goes
 * through SendPropertyChanging and SendPropertyChanged. The OrdersDetailCode column and the
 * VT_OrdersDetail reference mirror each other. Once the reference is loaded or assigned, the code
 * can change only through that reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_ResourceBalance")]
	public partial class VT_ResourceBalance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// All changing notifications share one argument object with an empty name. Listeners learn
		/// that a change is coming but not which property it affects.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _OrdersDetailCode;
		
		private EntityRef<VT_OrdersDetail> _VT_OrdersDetail;
		
		private string _TeamNum;
		
		private System.Nullable<decimal> _DrawMoney;
		
		public VT_ResourceBalance()
		{
			this._VT_OrdersDetail = default(EntityRef<VT_OrdersDetail>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersDetailCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrdersDetailCode
		{
			get
			{
				return this._OrdersDetailCode;
			}
			set
			{
				if ((this._OrdersDetailCode != value))
				{
					// Once the parent is loaded or assigned, a raw key change would disagree with
					// it. Change the parent through VT_OrdersDetail instead.
					if (this._VT_OrdersDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersDetailCode = value;
					this.SendPropertyChanged("OrdersDetailCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_OrdersDetail_VT_ResourceBalance", Storage="_VT_OrdersDetail", ThisKey="OrdersDetailCode", OtherKey="OrderDetailCode", IsForeignKey=true)]
		public VT_OrdersDetail VT_OrdersDetail
		{
			get
			{
				return this._VT_OrdersDetail.Entity;
			}
			set
			{
				VT_OrdersDetail previousValue = this._VT_OrdersDetail.Entity;
				// The block also runs when the reference was never loaded or assigned. Even
				// assigning null to a new entity therefore marks it assigned and locks
				// OrdersDetailCode.
				if (((previousValue != value) 
							|| (this._VT_OrdersDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_OrdersDetail.Entity = null;
						previousValue.VT_ResourceBalance.Remove(this);
					}
					this._VT_OrdersDetail.Entity = value;
					if ((value != null))
					{
						value.VT_ResourceBalance.Add(this);
						// The key is written to the field, so the guard in OrdersDetailCode is
						// bypassed. For example, a parent with OrderDetailCode "A" leaves
						// OrdersDetailCode as "A".
						this._OrdersDetailCode = value.OrderDetailCode;
					}
					else
					{
						this._OrdersDetailCode = default(string);
					}
					// Only VT_OrdersDetail is announced; no changed event names the
					// OrdersDetailCode this setter also updated.
					this.SendPropertyChanged("VT_OrdersDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50)")]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawMoney", DbType="Money")]
		public System.Nullable<decimal> DrawMoney
		{
			get
			{
				return this._DrawMoney;
			}
			set
			{
				if ((this._DrawMoney != value))
				{
					this.SendPropertyChanging();
					this._DrawMoney = value;
					this.SendPropertyChanged("DrawMoney");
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
