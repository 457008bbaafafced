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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_YuLe")]
	public partial class Dest_YuLe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _YuLeId;
		
		private EntitySet<Map_DestPicture> _Map_DestPicture;
		
		public Dest_YuLe()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YuLeId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string YuLeId
		{
			get
			{
				return this._YuLeId;
			}
			set
			{
				if ((this._YuLeId != value))
				{
					this.SendPropertyChanging();
					this._YuLeId = value;
					this.SendPropertyChanged("YuLeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_YuLe_Map_DestPicture", Storage="_Map_DestPicture", ThisKey="YuLeId", OtherKey="RecordId")]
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
			entity.Dest_YuLe = this;
		}
		
		private void detach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging();
			entity.Dest_YuLe = null;
		}
	}
}
#pragma warning restore 1591
