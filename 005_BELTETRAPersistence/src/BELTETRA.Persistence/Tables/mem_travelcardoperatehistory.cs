/*
 * Describes one row of dbo.Mem_TravelCardOperateHistory as a LINQ to SQL entity. Each row records
 * one operator action: who performed it, from which IP, when and what action. It also carries
 * remarks, a CardBuildCode and optional serial-number range, count, par total, discount rate and
 * payer. The DataContext fills the Storage fields directly on load. Setters raise PropertyChanging
 * before and PropertyChanged after each real change, which lets the context snapshot original
 * values and detect modified rows. Nothing maps a relationship to Mem_TravelCardInfo. Matching on
 * CardBuildCode or a serial range is left to the queries that use these rows.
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
	/// Every property below shares one pattern: skip equal values, notify before assigning, assign,
	/// then notify with the property name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_TravelCardOperateHistory")]
	public class Mem_TravelCardOperateHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared across all instances and all PropertyChanging calls. The empty name says only
		/// that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _Id;
		private System.Guid _OperatorId;
		private string _OperatorName;
		private string _OperatorIp;
		private System.DateTime _OperateDate;
		private string _OperateAction;
		private string _Remarks;
		private string _CardBuildCode;
		private System.Nullable<int> _SerialNumStart;
		private System.Nullable<int> _SerialNumEnd;
		private System.Nullable<int> _TotalCount;
		private System.Nullable<int> _TotalParVal;
		private System.Nullable<decimal> _DiscountRate;
		private string _PayerName;

		public Mem_TravelCardOperateHistory()
		{
		}

		/// <summary>
		/// The database generates this IDENTITY key. AutoSync.OnInsert copies the assigned value
		/// into _Id after SubmitChanges inserts the row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OperatorId
		{
			get
			{
				return this._OperatorId;
			}
			set
			{
				if ((this._OperatorId != value))
				{
					this.SendPropertyChanging();
					this._OperatorId = value;
					this.SendPropertyChanged("OperatorId");
				}
			}
		}
		
		/// <summary>
		/// Mapped with CanBeNull=false to VarChar(50) NOT NULL. The setter itself accepts null or
		/// longer text, so such values are only rejected on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperatorName
		{
			get
			{
				return this._OperatorName;
			}
			set
			{
				if ((this._OperatorName != value))
				{
					this.SendPropertyChanging();
					this._OperatorName = value;
					this.SendPropertyChanged("OperatorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorIp", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperatorIp
		{
			get
			{
				return this._OperatorIp;
			}
			set
			{
				if ((this._OperatorIp != value))
				{
					this.SendPropertyChanging();
					this._OperatorIp = value;
					this.SendPropertyChanged("OperatorIp");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime mapped to SQL datetime. If it is never set, it holds
		/// DateTime.MinValue (year 1), which lies below the datetime range that starts in 1753, so
		/// the insert fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateDate", DbType="DateTime NOT NULL")]
		public System.DateTime OperateDate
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
		
		/// <summary>
		/// OperateAction is free text up to 50 characters. The entity places no restriction on
		/// which action names are stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateAction", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperateAction
		{
			get
			{
				return this._OperateAction;
			}
			set
			{
				if ((this._OperateAction != value))
				{
					this.SendPropertyChanging();
					this._OperateAction = value;
					this.SendPropertyChanged("OperateAction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(MAX)")]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardBuildCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CardBuildCode
		{
			get
			{
				return this._CardBuildCode;
			}
			set
			{
				if ((this._CardBuildCode != value))
				{
					this.SendPropertyChanging();
					this._CardBuildCode = value;
					this.SendPropertyChanged("CardBuildCode");
				}
			}
		}
		
		/// <summary>
		/// Both ends of the serial range are nullable and unchecked. The setter does not require
		/// the start to be at or below the end, or both to be set together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumStart", DbType="Int")]
		public System.Nullable<int> SerialNumStart
		{
			get
			{
				return this._SerialNumStart;
			}
			set
			{
				if ((this._SerialNumStart != value))
				{
					this.SendPropertyChanging();
					this._SerialNumStart = value;
					this.SendPropertyChanged("SerialNumStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumEnd", DbType="Int")]
		public System.Nullable<int> SerialNumEnd
		{
			get
			{
				return this._SerialNumEnd;
			}
			set
			{
				if ((this._SerialNumEnd != value))
				{
					this.SendPropertyChanging();
					this._SerialNumEnd = value;
					this.SendPropertyChanged("SerialNumEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCount", DbType="Int")]
		public System.Nullable<int> TotalCount
		{
			get
			{
				return this._TotalCount;
			}
			set
			{
				if ((this._TotalCount != value))
				{
					this.SendPropertyChanging();
					this._TotalCount = value;
					this.SendPropertyChanged("TotalCount");
				}
			}
		}
		
		/// <summary>
		/// TotalParVal is mapped to an Int column, so it holds only whole amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalParVal", DbType="Int")]
		public System.Nullable<int> TotalParVal
		{
			get
			{
				return this._TotalParVal;
			}
			set
			{
				if ((this._TotalParVal != value))
				{
					this.SendPropertyChanging();
					this._TotalParVal = value;
					this.SendPropertyChanged("TotalParVal");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,2) keeps two decimal places and at most eight digits before the point. For
		/// example, 0.855m is stored as 0.86, and 100000000m cannot be stored at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountRate", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> DiscountRate
		{
			get
			{
				return this._DiscountRate;
			}
			set
			{
				// Decimal equality ignores scale, so changing 0.8m to 0.80m counts as no change
				// and raises no event.
				if ((this._DiscountRate != value))
				{
					this.SendPropertyChanging();
					this._DiscountRate = value;
					this.SendPropertyChanged("DiscountRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerName", DbType="VarChar(50)")]
		public string PayerName
		{
			get
			{
				return this._PayerName;
			}
			set
			{
				if ((this._PayerName != value))
				{
					this.SendPropertyChanging();
					this._PayerName = value;
					this.SendPropertyChanged("PayerName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked by every setter before the field is written. It does nothing when no listener is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Invoked after the field is written, with the property's name in fresh event args.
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
