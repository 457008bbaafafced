/*
 * Maps each row of the dbo.VT_CancelOrder table to an object for LINQ to SQL, with one attributed
 * property per column and no links to other entities. Every property setter follows one sequence:
 * skip if the value is unchanged, call the partial Changing hook, raise PropertyChanging, store
 * the field, raise PropertyChanged with the property name, then call the partial Changed hook.
 * PropertyChanging is raised before the write so that a DataContext tracking this object can
 * record its original state first.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_CancelOrder")]
	public partial class VT_CancelOrder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging
		/// event, so listeners learn that some property is about to change but not which one;
		/// reusing it avoids an allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _CancelOrderCode;
		
		private string _OrdersCode;
		
		private string _OrderDetailCode;
		
		private int _CancelType;
		
		private string _Remark;
		
		private System.DateTime _CancelDate;
		
		private System.Nullable<long> _CancelClientMan;
		
		private System.Nullable<System.Guid> _CancelEmployee;

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that another part of this class may implement; where one is not implemented,
    /// its calls and the evaluation of their arguments are removed, so the setters cost nothing
    /// extra.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnCancelOrderCodeChanging(string value);
    partial void OnCancelOrderCodeChanged();
    partial void OnOrdersCodeChanging(string value);
    partial void OnOrdersCodeChanged();
    partial void OnOrderDetailCodeChanging(string value);
    partial void OnOrderDetailCodeChanged();
    partial void OnCancelTypeChanging(int value);
    partial void OnCancelTypeChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    partial void OnCancelDateChanging(System.DateTime value);
    partial void OnCancelDateChanged();
    partial void OnCancelClientManChanging(System.Nullable<long> value);
    partial void OnCancelClientManChanged();
    partial void OnCancelEmployeeChanging(System.Nullable<System.Guid> value);
    partial void OnCancelEmployeeChanged();
    #endregion
  
		/// <summary>
		/// Fields keep their type defaults until set (null strings, zero numbers, null nullables),
		/// and OnCreated runs after that.
		/// </summary>
		public VT_CancelOrder()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key filled in by the database: IsDbGenerated keeps it out of the
		/// INSERT, and AutoSync.OnInsert reads the generated value back into _Id after the insert,
		/// so a new instance shows 0 until then.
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
				// Unchanged values return early, so assigning the same Id again fires no hooks or
				// events and does not mark the object as changed.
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
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column only; the setter itself accepts null,
		/// and != on strings compares contents, so assigning an equal string does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelOrderCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CancelOrderCode
		{
			get
			{
				return this._CancelOrderCode;
			}
			set
			{
				if ((this._CancelOrderCode != value))
				{
					this.OnCancelOrderCodeChanging(value);
					this.SendPropertyChanging();
					this._CancelOrderCode = value;
					this.SendPropertyChanged("CancelOrderCode");
					this.OnCancelOrderCodeChanged();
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
					this.OnOrdersCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
					this.OnOrdersCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderDetailCode
		{
			get
			{
				return this._OrderDetailCode;
			}
			set
			{
				if ((this._OrderDetailCode != value))
				{
					this.OnOrderDetailCodeChanging(value);
					this.SendPropertyChanging();
					this._OrderDetailCode = value;
					this.SendPropertyChanged("OrderDetailCode");
					this.OnOrderDetailCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelType", DbType="Int NOT NULL")]
		public int CancelType
		{
			get
			{
				return this._CancelType;
			}
			set
			{
				if ((this._CancelType != value))
				{
					this.OnCancelTypeChanging(value);
					this.SendPropertyChanging();
					this._CancelType = value;
					this.SendPropertyChanged("CancelType");
					this.OnCancelTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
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
		
		/// <summary>
		/// Until it is assigned, this holds default(DateTime), which lies before the earliest value
		/// a SQL Server DateTime column can store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelDate", DbType="DateTime NOT NULL")]
		public System.DateTime CancelDate
		{
			get
			{
				return this._CancelDate;
			}
			set
			{
				if ((this._CancelDate != value))
				{
					this.OnCancelDateChanging(value);
					this.SendPropertyChanging();
					this._CancelDate = value;
					this.SendPropertyChanged("CancelDate");
					this.OnCancelDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelClientMan", DbType="BigInt")]
		public System.Nullable<long> CancelClientMan
		{
			get
			{
				return this._CancelClientMan;
			}
			set
			{
				// != on Nullable<long> is lifted: null to null counts as unchanged, while null to
				// 0 or 0 to null counts as a change and raises the events.
				if ((this._CancelClientMan != value))
				{
					this.OnCancelClientManChanging(value);
					this.SendPropertyChanging();
					this._CancelClientMan = value;
					this.SendPropertyChanged("CancelClientMan");
					this.OnCancelClientManChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CancelEmployee", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CancelEmployee
		{
			get
			{
				return this._CancelEmployee;
			}
			set
			{
				if ((this._CancelEmployee != value))
				{
					this.OnCancelEmployeeChanging(value);
					this.SendPropertyChanging();
					this._CancelEmployee = value;
					this.SendPropertyChanged("CancelEmployee");
					this.OnCancelEmployeeChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notice is sent; the null check skips raising
		/// the event when nothing has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each changed event carries the name of the property just set.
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
