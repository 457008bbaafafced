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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Traveller_Insurance")]
	public partial class VT_Traveller_Insurance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TravellerCode;
		
		private EntityRef<VT_Traveller> _VT_Traveller;
		
		public VT_Traveller_Insurance()
		{
			this._VT_Traveller = default(EntityRef<VT_Traveller>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravellerCode
		{
			get
			{
				return this._TravellerCode;
			}
			set
			{
				if ((this._TravellerCode != value))
				{
					if (this._VT_Traveller.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_Traveller_Insurance", Storage="_VT_Traveller", ThisKey="TravellerCode", OtherKey="TravellerCode", IsForeignKey=true)]
		public VT_Traveller VT_Traveller
		{
			get
			{
				return this._VT_Traveller.Entity;
			}
			set
			{
				VT_Traveller previousValue = this._VT_Traveller.Entity;
				if (((previousValue != value) 
							|| (this._VT_Traveller.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_Traveller.Entity = null;
						previousValue.VT_Traveller_Insurance.Remove(this);
					}
					this._VT_Traveller.Entity = value;
					if ((value != null))
					{
						value.VT_Traveller_Insurance.Add(this);
						this._TravellerCode = value.TravellerCode;
					}
					else
					{
						this._TravellerCode = default(string);
					}
					this.SendPropertyChanged("VT_Traveller");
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
