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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelDetail")]
	public partial class HotelDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RoomId;
		
		private EntitySet<Privilege> _Privilege;
		
		private EntitySet<RenegeItem> _RenegeItem;
		
		public HotelDetail()
		{
			this._Privilege = new EntitySet<Privilege>(new Action<Privilege>(this.attach_Privilege), new Action<Privilege>(this.detach_Privilege));
			this._RenegeItem = new EntitySet<RenegeItem>(new Action<RenegeItem>(this.attach_RenegeItem), new Action<RenegeItem>(this.detach_RenegeItem));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelDetail_Privilege", Storage="_Privilege", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<Privilege> Privilege
		{
			get
			{
				return this._Privilege;
			}
			set
			{
				this._Privilege.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelDetail_RenegeItem", Storage="_RenegeItem", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<RenegeItem> RenegeItem
		{
			get
			{
				return this._RenegeItem;
			}
			set
			{
				this._RenegeItem.Assign(value);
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
		
		private void attach_Privilege(Privilege entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = this;
		}
		
		private void detach_Privilege(Privilege entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = null;
		}
		
		private void attach_RenegeItem(RenegeItem entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = this;
		}
		
		private void detach_RenegeItem(RenegeItem entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = null;
		}
	}
}
#pragma warning restore 1591
