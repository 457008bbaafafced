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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Quota")]
	public partial class Tkt_Quota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _QuotaCode;
		
		private EntitySet<Tkt_Price> _Tkt_Price;
		
		public Tkt_Quota()
		{
			this._Tkt_Price = new EntitySet<Tkt_Price>(new Action<Tkt_Price>(this.attach_Tkt_Price), new Action<Tkt_Price>(this.detach_Tkt_Price));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string QuotaCode
		{
			get
			{
				return this._QuotaCode;
			}
			set
			{
				if ((this._QuotaCode != value))
				{
					this.SendPropertyChanging();
					this._QuotaCode = value;
					this.SendPropertyChanged("QuotaCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Quota_Tkt_Price", Storage="_Tkt_Price", ThisKey="QuotaCode", OtherKey="QuotaCode")]
		public EntitySet<Tkt_Price> Tkt_Price
		{
			get
			{
				return this._Tkt_Price;
			}
			set
			{
				this._Tkt_Price.Assign(value);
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
		
		private void attach_Tkt_Price(Tkt_Price entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Quota = this;
		}
		
		private void detach_Tkt_Price(Tkt_Price entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Quota = null;
		}
	}
}
#pragma warning restore 1591
