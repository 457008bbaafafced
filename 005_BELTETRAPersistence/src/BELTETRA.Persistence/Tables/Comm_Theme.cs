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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Theme")]
	public partial class Comm_Theme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _ThemeId;
		
		private EntitySet<Map_SightTheme> _Map_SightTheme;
		
		public Comm_Theme()
		{
			this._Map_SightTheme = new EntitySet<Map_SightTheme>(new Action<Map_SightTheme>(this.attach_Map_SightTheme), new Action<Map_SightTheme>(this.detach_Map_SightTheme));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThemeId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string ThemeId
		{
			get
			{
				return this._ThemeId;
			}
			set
			{
				if ((this._ThemeId != value))
				{
					this.SendPropertyChanging();
					this._ThemeId = value;
					this.SendPropertyChanged("ThemeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Theme_Map_SightTheme", Storage="_Map_SightTheme", ThisKey="ThemeId", OtherKey="ThemeId")]
		public EntitySet<Map_SightTheme> Map_SightTheme
		{
			get
			{
				return this._Map_SightTheme;
			}
			set
			{
				this._Map_SightTheme.Assign(value);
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
		
		private void attach_Map_SightTheme(Map_SightTheme entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Theme = this;
		}
		
		private void detach_Map_SightTheme(Map_SightTheme entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Theme = null;
		}
	}
}
#pragma warning restore 1591
