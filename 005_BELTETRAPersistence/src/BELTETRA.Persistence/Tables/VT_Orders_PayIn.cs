/*
 * Maps one row of dbo.VT_Orders_PayIn onto a LINQ to SQL entity that links to two parents:
 * VT_PayIn through PayInCode and VT_ProceedsRefund through ProceedsRefundCode. Column setters
 * follow the order compare, Changing hook, PropertyChanging, write, PropertyChanged, Changed hook.
 * Each foreign-key column shares state with its EntityRef. While the reference has not been loaded
 * or assigned, the code can be set directly; afterwards it changes only by assigning the parent,
 * whose setter also keeps that parent's VT_Orders_PayIn collection in step.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Orders_PayIn")]
	public partial class VT_Orders_PayIn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments for every PropertyChanging event, so no allocation is made
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _OrdersPayInCode;
		
		private string _PayInCode;
		
		private string _OrdersCode;
		
		private string _ProceedsRefundCode;
		
		private string _Remark;
		
		/// <summary>
		/// Reference to the VT_PayIn parent; its loaded-or-assigned flag locks PayInCode.
		/// </summary>
		private EntityRef<VT_PayIn> _VT_PayIn;
		
		/// <summary>
		/// Reference to the VT_ProceedsRefund parent; its flag locks ProceedsRefundCode in the same
		/// way.
		/// </summary>
		private EntityRef<VT_ProceedsRefund> _VT_ProceedsRefund;

	#region 可扩展性方法定义
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnOrdersPayInCodeChanging(string value);
    partial void OnOrdersPayInCodeChanged();
    partial void OnPayInCodeChanging(string value);
    partial void OnPayInCodeChanged();
    partial void OnOrdersCodeChanging(string value);
    partial void OnOrdersCodeChanged();
    partial void OnProceedsRefundCodeChanging(string value);
    partial void OnProceedsRefundCodeChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    #endregion
		
		public VT_Orders_PayIn()
		{
			// Both references start empty, with nothing loaded or assigned, so both codes can be
			// set on a new object.
			this._VT_PayIn = default(EntityRef<VT_PayIn>);
			this._VT_ProceedsRefund = default(EntityRef<VT_ProceedsRefund>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database on insert and copied back into _Id through
		/// AutoSync.OnInsert.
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersPayInCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrdersPayInCode
		{
			get
			{
				return this._OrdersPayInCode;
			}
			set
			{
				if ((this._OrdersPayInCode != value))
				{
					this.OnOrdersPayInCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersPayInCode = value;
					this.SendPropertyChanged("OrdersPayInCode");
					this.OnOrdersPayInCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInCode", DbType="VarChar(50)")]
		public string PayInCode
		{
			get
			{
				return this._PayInCode;
			}
			set
			{
				if ((this._PayInCode != value))
				{
					// Once VT_PayIn has been loaded or assigned, even to null, this throws before
					// any hook or event. The link must then change through VT_PayIn instead.
					if (this._VT_PayIn.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPayInCodeChanging(value);
					this.SendPropertyChanging();
					this._PayInCode = value;
					this.SendPropertyChanged("PayInCode");
					this.OnPayInCodeChanged();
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
					this.OnOrdersCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
					this.OnOrdersCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProceedsRefundCode", DbType="VarChar(50)")]
		public string ProceedsRefundCode
		{
			get
			{
				return this._ProceedsRefundCode;
			}
			set
			{
				if ((this._ProceedsRefundCode != value))
				{
					// Same lock as for PayInCode, but tied to the VT_ProceedsRefund reference.
					if (this._VT_ProceedsRefund.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProceedsRefundCodeChanging(value);
					this.SendPropertyChanging();
					this._ProceedsRefundCode = value;
					this.SendPropertyChanged("ProceedsRefundCode");
					this.OnProceedsRefundCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="varchar(500)")]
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
					this.OnRemarkChanging(value);
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_PayIn_VT_Orders_PayIn", Storage="_VT_PayIn", ThisKey="PayInCode", OtherKey="PayInCode", IsForeignKey=true)]
		public VT_PayIn VT_PayIn
		{
			get
			{
				return this._VT_PayIn.Entity;
			}
			set
			{
				VT_PayIn previousValue = this._VT_PayIn.Entity;
				// Also proceeds when the value is unchanged but the reference was never loaded or
				// assigned. This marks the reference as assigned and locks PayInCode.
				if (((previousValue != value) 
							|| (this._VT_PayIn.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if the removal assigns
						// null back to this property, the check above finds nothing to do.
						this._VT_PayIn.Entity = null;
						previousValue.VT_Orders_PayIn.Remove(this);
					}
					this._VT_PayIn.Entity = value;
					if ((value != null))
					{
						value.VT_Orders_PayIn.Add(this);
						// Written to the field directly, because the PayInCode setter would now
						// throw. For a parent with PayInCode "P1", the key becomes "P1" and only a
						// VT_PayIn event is raised.
						this._PayInCode = value.PayInCode;
					}
					else
					{
						// Detaching also clears the key to null.
						this._PayInCode = default(string);
					}
					this.SendPropertyChanged("VT_PayIn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_ProceedsRefund_VT_Orders_PayIn", Storage="_VT_ProceedsRefund", ThisKey="ProceedsRefundCode", OtherKey="ProceedsRefundCode", IsForeignKey=true)]
		public VT_ProceedsRefund VT_ProceedsRefund
		{
			get
			{
				return this._VT_ProceedsRefund.Entity;
			}
			set
			{
				VT_ProceedsRefund previousValue = this._VT_ProceedsRefund.Entity;
				if (((previousValue != value) 
							|| (this._VT_ProceedsRefund.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_ProceedsRefund.Entity = null;
						// Both parent types expose a collection with the same name,
						// VT_Orders_PayIn, so this row can sit in one collection of each.
						previousValue.VT_Orders_PayIn.Remove(this);
					}
					this._VT_ProceedsRefund.Entity = value;
					if ((value != null))
					{
						value.VT_Orders_PayIn.Add(this);
						// Same direct field write as for VT_PayIn; ProceedsRefundCode raises no
						// event of its own here.
						this._ProceedsRefundCode = value.ProceedsRefundCode;
					}
					else
					{
						this._ProceedsRefundCode = default(string);
					}
					this.SendPropertyChanged("VT_ProceedsRefund");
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
		
		/// <summary>
		/// New arguments carrying the property name are built per call, and only when a listener is
		/// attached.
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
