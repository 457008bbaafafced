/*
 * Maps each row of the dbo.Crm_CostCenter table to a Crm_CostCenter object for LINQ to SQL, with
 * one property per column. Every setter ignores a value equal to the current one. Otherwise it
 * raises PropertyChanging before the field is written and PropertyChanged with the property's name
 * after, so a subscribed change tracker is warned while the old value is still in place.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_CostCenter")]
	public partial class Crm_CostCenter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance is created once for the class and shared by every object, then passed
		/// with each PropertyChanging event. Its property name is empty, so listeners learn only
		/// that some value on this object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CostCenterId;
		
		private string _CostCenterCode;
		
		private string _DistributorsNum;
		
		private int _CreditTating;
		
		private decimal _CreditLimit;
		
		public Crm_CostCenter()
		{
		}
		
		/// <summary>
		/// An identity primary key: the database assigns the number, so it is not sent in the
		/// INSERT. AutoSync.OnInsert copies the generated value back into this property once the
		/// insert completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCenterId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CostCenterId
		{
			get
			{
				return this._CostCenterId;
			}
			set
			{
				// The equality check is what keeps the events quiet on no-op writes; without it,
				// assigning the same id would still report a change.
				if ((this._CostCenterId != value))
				{
					this.SendPropertyChanging();
					this._CostCenterId = value;
					this.SendPropertyChanged("CostCenterId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCenterCode", DbType="VarChar(50)")]
		public string CostCenterCode
		{
			get
			{
				return this._CostCenterCode;
			}
			set
			{
				if ((this._CostCenterCode != value))
				{
					this.SendPropertyChanging();
					this._CostCenterCode = value;
					this.SendPropertyChanged("CostCenterCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorsNum", DbType="VarChar(50)")]
		public string DistributorsNum
		{
			get
			{
				return this._DistributorsNum;
			}
			set
			{
				if ((this._DistributorsNum != value))
				{
					this.SendPropertyChanging();
					this._DistributorsNum = value;
					this.SendPropertyChanged("DistributorsNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditTating", DbType="Int NOT NULL")]
		public int CreditTating
		{
			get
			{
				return this._CreditTating;
			}
			set
			{
				if ((this._CreditTating != value))
				{
					this.SendPropertyChanging();
					this._CreditTating = value;
					this.SendPropertyChanged("CreditTating");
				}
			}
		}
		
		/// <summary>
		/// The column keeps two digits after the point. Decimal equality ignores scale, so setting
		/// 100.00 while 100.0 is held counts as no change and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditLimit", DbType="Decimal(18,2) NOT NULL")]
		public decimal CreditLimit
		{
			get
			{
				return this._CreditLimit;
			}
			set
			{
				if ((this._CreditLimit != value))
				{
					this.SendPropertyChanging();
					this._CreditLimit = value;
					this.SendPropertyChanged("CreditLimit");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its field is overwritten; with no handler attached it does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh event arguments on each call carrying the property's name, such as
		/// "CreditLimit", so a listener can tell which column changed.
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
