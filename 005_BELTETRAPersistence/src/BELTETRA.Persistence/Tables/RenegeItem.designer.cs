using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RenegeItem")]
	public class RenegeItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RenegeItemId;
		
		private System.Nullable<int> _RoomId;
		
		private System.Nullable<int> _OperateMode;
		
		private System.Nullable<int> _WithHoldUnit;
		
		private System.Nullable<decimal> _WithHoldAmount;
		
		private System.Nullable<int> _RenegeType;
		
		private string _Choice;
		
		private System.Nullable<int> _PayCode;
		
		private EntityRef<HotelDetail> _HotelDetail;
		
		public RenegeItem()
		{
			this._HotelDetail = default(EntityRef<HotelDetail>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RenegeItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RenegeItemId
		{
			get
			{
				return this._RenegeItemId;
			}
			set
			{
				if ((this._RenegeItemId != value))
				{
					this.SendPropertyChanging();
					this._RenegeItemId = value;
					this.SendPropertyChanged("RenegeItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="Int")]
		public System.Nullable<int> RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					if (this._HotelDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateMode", DbType="Int")]
		public System.Nullable<int> OperateMode
		{
			get
			{
				return this._OperateMode;
			}
			set
			{
				if ((this._OperateMode != value))
				{
					this.SendPropertyChanging();
					this._OperateMode = value;
					this.SendPropertyChanged("OperateMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WithHoldUnit", DbType="Int")]
		public System.Nullable<int> WithHoldUnit
		{
			get
			{
				return this._WithHoldUnit;
			}
			set
			{
				if ((this._WithHoldUnit != value))
				{
					this.SendPropertyChanging();
					this._WithHoldUnit = value;
					this.SendPropertyChanged("WithHoldUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WithHoldAmount", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> WithHoldAmount
		{
			get
			{
				return this._WithHoldAmount;
			}
			set
			{
				if ((this._WithHoldAmount != value))
				{
					this.SendPropertyChanging();
					this._WithHoldAmount = value;
					this.SendPropertyChanged("WithHoldAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RenegeType", DbType="Int")]
		public System.Nullable<int> RenegeType
		{
			get
			{
				return this._RenegeType;
			}
			set
			{
				if ((this._RenegeType != value))
				{
					this.SendPropertyChanging();
					this._RenegeType = value;
					this.SendPropertyChanged("RenegeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Choice", DbType="VarChar(50)")]
		public string Choice
		{
			get
			{
				return this._Choice;
			}
			set
			{
				if ((this._Choice != value))
				{
					this.SendPropertyChanging();
					this._Choice = value;
					this.SendPropertyChanged("Choice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCode", DbType="Int")]
		public System.Nullable<int> PayCode
		{
			get
			{
				return this._PayCode;
			}
			set
			{
				if ((this._PayCode != value))
				{
					this.SendPropertyChanging();
					this._PayCode = value;
					this.SendPropertyChanged("PayCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelDetail_RenegeItem", Storage="_HotelDetail", ThisKey="RoomId", OtherKey="RoomId", IsForeignKey=true)]
		public HotelDetail HotelDetail
		{
			get
			{
				return this._HotelDetail.Entity;
			}
			set
			{
				HotelDetail previousValue = this._HotelDetail.Entity;
				if (((previousValue != value) 
							|| (this._HotelDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelDetail.Entity = null;
						previousValue.RenegeItem.Remove(this);
					}
					this._HotelDetail.Entity = value;
					if ((value != null))
					{
						value.RenegeItem.Add(this);
						this._RoomId = value.RoomId;
					}
					else
					{
						this._RoomId = default(Nullable<int>);
					}
					this.SendPropertyChanged("HotelDetail");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
