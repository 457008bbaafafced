using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HOrder_LinkMan")]
	public class HOrder_LinkMan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ResideId;
		
		private string _HotelOrderNo;

		private string _AccountId;

		private System.Nullable<int> _CheckInId;
		
		private string _CheckInName;

		private string _Remark;

		private EntityRef<HotelOrder> _HotelOrder;

		public HOrder_LinkMan()
		{
			this._HotelOrder = default(EntityRef<HotelOrder>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResideId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ResideId
		{
			get
			{
				return this._ResideId;
			}
			set
			{
				if ((this._ResideId != value))
				{
					this.SendPropertyChanging();
					this._ResideId = value;
					this.SendPropertyChanged("ResideId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="Char(10)")]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckInId", DbType="Int")]
		public System.Nullable<int> CheckInId
		{
			get
			{
				return this._CheckInId;
			}
			set
			{
				if ((this._CheckInId != value))
				{
					this.SendPropertyChanging();
					this._CheckInId = value;
					this.SendPropertyChanged("CheckInId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckInName", DbType="VarChar(50)")]
		public string CheckInName
		{
			get
			{
				return this._CheckInName;
			}
			set
			{
				if ((this._CheckInName != value))
				{
					this.SendPropertyChanging();
					this._CheckInName = value;
					this.SendPropertyChanged("CheckInName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrder_HOrder_LinkMan", Storage="_HotelOrder", ThisKey="HotelOrderNo", OtherKey="HotelOrderNo", IsForeignKey=true)]
		public HotelOrder HotelOrder
		{
			get
			{
				return this._HotelOrder.Entity;
			}
			set
			{
				HotelOrder previousValue = this._HotelOrder.Entity;
				if (((previousValue != value) 
							|| (this._HotelOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelOrder.Entity = null;
						previousValue.HOrder_LinkMan.Remove(this);
					}
					this._HotelOrder.Entity = value;
					if ((value != null))
					{
						value.HOrder_LinkMan.Add(this);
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
