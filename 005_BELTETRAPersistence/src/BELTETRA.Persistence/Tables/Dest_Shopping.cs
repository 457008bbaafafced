#pragma warning disable 1591

namespace BELTETRA.Persistence.Dest
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Shopping")]
	public partial class Dest_Shopping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _ShoppingId;
		
		private EntitySet<Map_DestPicture> _Map_DestPicture;
		
		public Dest_Shopping()
		{
			this._Map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.attach_Map_DestPicture), new Action<Map_DestPicture>(this.detach_Map_DestPicture));
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShoppingId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string ShoppingId
		{
			get
			{
				return this._ShoppingId;
			}
			set
			{
				if ((this._ShoppingId != value))
				{
					this.SendPropertyChanging();
					this._ShoppingId = value;
					this.SendPropertyChanged("ShoppingId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Shopping_Map_DestPicture", Storage="_Map_DestPicture", ThisKey="ShoppingId", OtherKey="RecordId")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this._Map_DestPicture;
			}
			set
			{
				this._Map_DestPicture.Assign(value);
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
		
		private void attach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging();
			entity.Dest_Shopping = this;
		}
		
		private void detach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging();
			entity.Dest_Shopping = null;
		}
	}
}
#pragma warning restore 1591
