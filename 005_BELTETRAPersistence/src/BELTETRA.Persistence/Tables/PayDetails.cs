/*
 * Maps rows of dbo.PayDetails for LINQ to SQL: an identity key, an order number, a pay channel, a
 * total, an optional pay date and a non-null byte column. LINQ to SQL fills the private fields
 * directly on load. The setters raise PropertyChanging before and PropertyChanged after each real
 * change, so a DataContext can track edits and write only the rows that changed.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayDetails")]
	public partial class PayDetails : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every setter reuses this one Changing args instance, and its empty name leaves the
		/// changed property unspecified.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _OrderNo;
		
		private string _PayChannel;
		
		private string _Total;
		
		private System.Nullable<System.DateTime> _PayDate;
		
		private byte _SuccessPayment;
		
		public PayDetails()
		{
		}
		
		/// <summary>
		/// The database generates Id on insert, and AutoSync.OnInsert copies it back into _Id after
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="NVarChar(50)")]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					this.SendPropertyChanging();
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayChannel", DbType="NVarChar(20)")]
		public string PayChannel
		{
			get
			{
				return this._PayChannel;
			}
			set
			{
				if ((this._PayChannel != value))
				{
					this.SendPropertyChanging();
					this._PayChannel = value;
					this.SendPropertyChanged("PayChannel");
				}
			}
		}
		
		/// <summary>
		/// Total is mapped as NVarChar(20), so it is stored and compared as text. Setting "10.0"
		/// over "10.00" counts as a change, and any numeric meaning is left to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="NVarChar(20)")]
		public string Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PayDate
		{
			get
			{
				return this._PayDate;
			}
			set
			{
				if ((this._PayDate != value))
				{
					this.SendPropertyChanging();
					this._PayDate = value;
					this.SendPropertyChanged("PayDate");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, range 0 to 255. Because both the column and the type are
		/// non-nullable, a new object holds 0 here unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuccessPayment", DbType="TinyInt NOT NULL")]
		public byte SuccessPayment
		{
			get
			{
				return this._SuccessPayment;
			}
			set
			{
				if ((this._SuccessPayment != value))
				{
					this.SendPropertyChanging();
					this._SuccessPayment = value;
					this.SendPropertyChanged("SuccessPayment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Only fires when a listener is attached, such as a DataContext tracking this
				// entity.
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
