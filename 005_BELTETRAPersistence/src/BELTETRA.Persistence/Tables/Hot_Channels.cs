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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Channels")]
	public partial class Hot_Channels : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChannelsId;
		
		private string _ChannelsCode;
		
		private EntitySet<Hot_Quota> _Hot_Quota;
		
		public Hot_Channels()
		{
			this._Hot_Quota = new EntitySet<Hot_Quota>(new Action<Hot_Quota>(this.attach_Hot_Quota), new Action<Hot_Quota>(this.detach_Hot_Quota));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ChannelsId
		{
			get
			{
				return this._ChannelsId;
			}
			set
			{
				if ((this._ChannelsId != value))
				{
					this.SendPropertyChanging();
					this._ChannelsId = value;
					this.SendPropertyChanged("ChannelsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ChannelsCode
		{
			get
			{
				return this._ChannelsCode;
			}
			set
			{
				if ((this._ChannelsCode != value))
				{
					this.SendPropertyChanging();
					this._ChannelsCode = value;
					this.SendPropertyChanged("ChannelsCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Channels_Hot_Quota", Storage="_Hot_Quota", ThisKey="ChannelsCode", OtherKey="ChannelsCode")]
		public EntitySet<Hot_Quota> Hot_Quota
		{
			get
			{
				return this._Hot_Quota;
			}
			set
			{
				this._Hot_Quota.Assign(value);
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
		
		private void attach_Hot_Quota(Hot_Quota entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Channels = this;
		}
		
		private void detach_Hot_Quota(Hot_Quota entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Channels = null;
		}
	}
}
#pragma warning restore 1591
