/*
 * Maps one row of dbo.VT_Fakturierung for LINQ to SQL: a database-generated bigint key, two
 * required varchar(50) codes and an optional int column. Each setter compares the new value with
 * its backing field. Only when they differ does it raise PropertyChanging before the assignment
 * and PropertyChanged after it, so a tracking DataContext sees the old value first and can mark
 * the row dirty.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Fakturierung")]
	public partial class VT_Fakturierung : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event. Handlers therefore learn that the object is about to change, but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _FakturierungId;
		
		private string _InvoiceCode;
		
		private string _DetailCode;
		
		private System.Nullable<int> _IsOpenBill;
		
		public VT_Fakturierung()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturierungId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long FakturierungId
		{
			get
			{
				return this._FakturierungId;
			}
			set
			{
				// Setting the same key again raises no events. The real key comes from the
				// database identity and is copied back after insert because of AutoSync.OnInsert.
				if ((this._FakturierungId != value))
				{
					this.SendPropertyChanging();
					this._FakturierungId = value;
					this.SendPropertyChanged("FakturierungId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceCode
		{
			get
			{
				return this._InvoiceCode;
			}
			set
			{
				if ((this._InvoiceCode != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCode = value;
					this.SendPropertyChanged("InvoiceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DetailCode
		{
			get
			{
				return this._DetailCode;
			}
			set
			{
				if ((this._DetailCode != value))
				{
					this.SendPropertyChanging();
					this._DetailCode = value;
					this.SendPropertyChanged("DetailCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOpenBill", DbType="Int")]
		public System.Nullable<int> IsOpenBill
		{
			get
			{
				return this._IsOpenBill;
			}
			set
			{
				// This is a nullable comparison: null to null is equal and raises nothing, but
				// null to 0 differs and is reported as a change.
				if ((this._IsOpenBill != value))
				{
					this.SendPropertyChanging();
					this._IsOpenBill = value;
					this.SendPropertyChanged("IsOpenBill");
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
