/*
 * Maps a row of dbo.TraingRecord to a change-tracked LINQ to SQL object holding member,
 * record-type, integral and trade fields tied to one HotelOrder. The link lives in two places, the
 * HotelOrderNo key column and the HotelOrder reference. Once the reference has a value, the key
 * can change only through the reference setter, which updates the key and the order's own
 * TraingRecord pointer together.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TraingRecord")]
	public partial class TraingRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TraingRecordId;
		
		private string _HotelOrderNo;
		
		private EntityRef<HotelOrder> _HotelOrder;
		
		private System.Nullable<int> _MemberNumber;
		
		private System.Nullable<int> _RecordType;
		
		private System.Nullable<int> _Integral;
		
		private System.Nullable<System.DateTime> _TradeTime;
		
		private string _TradeContent;
		
		public TraingRecord()
		{
			// Starts with no order loaded or assigned, which is the only state in which
			// HotelOrderNo can be set directly.
			this._HotelOrder = default(EntityRef<HotelOrder>);
		}
		
		/// <summary>
		/// Database-generated identity; AutoSync.OnInsert writes the new value back here after
		/// insert, and a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TraingRecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TraingRecordId
		{
			get
			{
				return this._TraingRecordId;
			}
			set
			{
				if ((this._TraingRecordId != value))
				{
					this.SendPropertyChanging();
					this._TraingRecordId = value;
					this.SendPropertyChanged("TraingRecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderNo", DbType="VarChar(50)")]
		public string HotelOrderNo
		{
			get
			{
				return this._HotelOrderNo;
			}
			set
			{
				if ((this._HotelOrderNo != value))
				{
					// Keeps the key and the reference from disagreeing. After HotelOrder is loaded
					// or assigned, any change to the key throws
					// ForeignKeyReferenceAlreadyHasValueException, including a change to null, so
					// HotelOrder must be set instead.
					if (this._HotelOrder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelOrderNo = value;
					this.SendPropertyChanged("HotelOrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrder_TraingRecord", Storage="_HotelOrder", ThisKey="HotelOrderNo", OtherKey="HotelOrderNo", IsForeignKey=true)]
		public HotelOrder HotelOrder
		{
			get
			{
				return this._HotelOrder.Entity;
			}
			set
			{
				HotelOrder previousValue = this._HotelOrder.Entity;
				// Proceeds when the order changes or when no order has been loaded or assigned
				// yet.
				if (((previousValue != value) 
							|| (this._HotelOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelOrder.Entity = null;
						// The order holds a single TraingRecord rather than a collection.
						// Detaching sets the old order's pointer to null, and attaching below
						// points the new order at this record, replacing whatever it held.
						previousValue.TraingRecord = null;
					}
					this._HotelOrder.Entity = value;
					if ((value != null))
					{
						value.TraingRecord = this;
						// The key is written to the field directly, bypassing the throwing guard
						// in the HotelOrderNo setter; with no order it becomes null.
						this._HotelOrderNo = value.HotelOrderNo;
					}
					else
					{
						this._HotelOrderNo = default(string);
					}
					this.SendPropertyChanged("HotelOrder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberNumber", DbType="Int")]
		public System.Nullable<int> MemberNumber
		{
			get
			{
				return this._MemberNumber;
			}
			set
			{
				if ((this._MemberNumber != value))
				{
					this.SendPropertyChanging();
					this._MemberNumber = value;
					this.SendPropertyChanged("MemberNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordType", DbType="Int")]
		public System.Nullable<int> RecordType
		{
			get
			{
				return this._RecordType;
			}
			set
			{
				if ((this._RecordType != value))
				{
					this.SendPropertyChanging();
					this._RecordType = value;
					this.SendPropertyChanged("RecordType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Integral", DbType="Int")]
		public System.Nullable<int> Integral
		{
			get
			{
				return this._Integral;
			}
			set
			{
				if ((this._Integral != value))
				{
					this.SendPropertyChanging();
					this._Integral = value;
					this.SendPropertyChanged("Integral");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TradeTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> TradeTime
		{
			get
			{
				return this._TradeTime;
			}
			set
			{
				if ((this._TradeTime != value))
				{
					this.SendPropertyChanging();
					this._TradeTime = value;
					this.SendPropertyChanged("TradeTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TradeContent", DbType="VarChar(200)")]
		public string TradeContent
		{
			get
			{
				return this._TradeContent;
			}
			set
			{
				if ((this._TradeContent != value))
				{
					this.SendPropertyChanging();
					this._TradeContent = value;
					this.SendPropertyChanged("TradeContent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The shared args carry no property name; nothing is raised when no handler is attached.
		/// </summary>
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
