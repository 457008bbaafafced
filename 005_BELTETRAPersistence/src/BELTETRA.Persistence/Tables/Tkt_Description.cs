#pragma warning disable 1591

namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Description")]
	public partial class Tkt_Description : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _TicketCode;
		
		private EntitySet<Tkt_ApplyItem> _Tkt_ApplyItem;
		
		private EntitySet<Tkt_ApplyQuota> _Tkt_ApplyQuota;
		
		private EntitySet<Tkt_Res> _Tkt_Res;
		
		private EntityRef<Tkt_Order> _Tkt_Order;
		
		private string _Name;
		
		public Tkt_Description()
		{
			this._Tkt_ApplyItem = new EntitySet<Tkt_ApplyItem>(new Action<Tkt_ApplyItem>(this.attach_Tkt_ApplyItem), new Action<Tkt_ApplyItem>(this.detach_Tkt_ApplyItem));
			this._Tkt_ApplyQuota = new EntitySet<Tkt_ApplyQuota>(new Action<Tkt_ApplyQuota>(this.attach_Tkt_ApplyQuota), new Action<Tkt_ApplyQuota>(this.detach_Tkt_ApplyQuota));
			this._Tkt_Res = new EntitySet<Tkt_Res>(new Action<Tkt_Res>(this.attach_Tkt_Res), new Action<Tkt_Res>(this.detach_Tkt_Res));
			this._Tkt_Order = default(EntityRef<Tkt_Order>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string TicketCode
		{
			get
			{
				return this._TicketCode;
			}
			set
			{
				if ((this._TicketCode != value))
				{
					if (this._Tkt_Order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TicketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_ApplyItem", Storage="_Tkt_ApplyItem", ThisKey="TicketCode", OtherKey="TicketCode")]
		public EntitySet<Tkt_ApplyItem> Tkt_ApplyItem
		{
			get
			{
				return this._Tkt_ApplyItem;
			}
			set
			{
				this._Tkt_ApplyItem.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_ApplyQuota", Storage="_Tkt_ApplyQuota", ThisKey="TicketCode", OtherKey="TicketCode")]
		public EntitySet<Tkt_ApplyQuota> Tkt_ApplyQuota
		{
			get
			{
				return this._Tkt_ApplyQuota;
			}
			set
			{
				this._Tkt_ApplyQuota.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_Res", Storage="_Tkt_Res", ThisKey="TicketCode", OtherKey="TicketCode")]
		public EntitySet<Tkt_Res> Tkt_Res
		{
			get
			{
				return this._Tkt_Res;
			}
			set
			{
				this._Tkt_Res.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Order_Tkt_Description", Storage="_Tkt_Order", ThisKey="TicketCode", OtherKey="ParentTicketCode", IsForeignKey=true)]
		public Tkt_Order Tkt_Order
		{
			get
			{
				return this._Tkt_Order.Entity;
			}
			set
			{
				Tkt_Order previousValue = this._Tkt_Order.Entity;
				if (((previousValue != value) 
							|| (this._Tkt_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tkt_Order.Entity = null;
						previousValue.Tkt_Description = null;
					}
					this._Tkt_Order.Entity = value;
					if ((value != null))
					{
						value.Tkt_Description = this;
						this._TicketCode = value.ParentTicketCode;
					}
					else
					{
						this._TicketCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Order");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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
		
		private void attach_Tkt_ApplyItem(Tkt_ApplyItem entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		private void detach_Tkt_ApplyItem(Tkt_ApplyItem entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
		
		private void attach_Tkt_ApplyQuota(Tkt_ApplyQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		private void detach_Tkt_ApplyQuota(Tkt_ApplyQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
		
		private void attach_Tkt_Res(Tkt_Res entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		private void detach_Tkt_Res(Tkt_Res entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
	}
}
#pragma warning restore 1591
