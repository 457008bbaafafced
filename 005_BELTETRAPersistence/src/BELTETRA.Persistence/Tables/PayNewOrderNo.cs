/*
 * Maps rows of dbo.PayNewOrderNo for LINQ to SQL, pairing an OrderNo with a NewOrderNo and a
 * trade_no string under an identity key. Loading writes the private fields directly. The setters
 * raise PropertyChanging before and PropertyChanged after each actual change, so a DataContext can
 * record the edit.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayNewOrderNo")]
	public partial class PayNewOrderNo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _OrderNo;
		
		private string _NewOrderNo;
		
		private string _trade_no;
		
		public PayNewOrderNo()
		{
		}
		
		/// <summary>
		/// Generated by the database and copied back into _Id once SubmitChanges has inserted the
		/// row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewOrderNo", DbType="NVarChar(50)")]
		public string NewOrderNo
		{
			get
			{
				return this._NewOrderNo;
			}
			set
			{
				if ((this._NewOrderNo != value))
				{
					this.SendPropertyChanging();
					this._NewOrderNo = value;
					this.SendPropertyChanged("NewOrderNo");
				}
			}
		}
		
		/// <summary>
		/// The attribute gives no Name, so the member name trade_no is also the column name. The
		/// column holds up to 64 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_trade_no", DbType="NVarChar(64)")]
		public string trade_no
		{
			get
			{
				return this._trade_no;
			}
			set
			{
				// C# string != compares ordinally, so "ABC" over "abc" counts as a change and
				// raises both events.
				if ((this._trade_no != value))
				{
					this.SendPropertyChanging();
					this._trade_no = value;
					this.SendPropertyChanged("trade_no");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared name-less args only tell listeners that this object is about to
				// change.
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
