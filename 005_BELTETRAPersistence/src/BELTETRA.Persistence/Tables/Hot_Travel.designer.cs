namespace BELTETRA.Persistence
{
	#region 使用的命名空间
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
#if !MONOTOUCH
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
#else
	using System.Data.Linq.Mapping;
	using MonoTouch.Data.Linq;
#endif
	using System.Linq.Expressions;

	#endregion
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Travel")]
	public class Hot_Travel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TravelId;
		
		private string _TravelCode;
		
		private int _Days;
		
		private string _Title;
		
		private string _Traffic;
		
		private string _Diet;
		
		private string _Stay;
		
		private string _Hotel;
		
		private string _RoomType;
		
		private string _Shopping;
		
		private string _TravelContent;
		
		private string _InformationNum;
		
		private string _CreateBy;
		
		private System.DateTime _Createtime;
		
		private EntityRef<Hot_Information> _Hot_Information;
		
		public Hot_Travel()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TravelId
		{
			get
			{
				return this._TravelId;
			}
			set
			{
                if ((this._TravelId != value))
				{
					this.SendPropertyChanging();
					this._TravelId = value;
					this.SendPropertyChanged("TravelId");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravelCode
		{
			get
			{
				return this._TravelCode;
			}
			set
			{
                if ((this._TravelCode != value))
				{
					this.SendPropertyChanging();
					this._TravelCode = value;
					this.SendPropertyChanged("TravelCode");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days", DbType="Int NOT NULL")]
		public int Days
		{
			get
			{
				return this._Days;
			}
			set
			{
                if ((this._Days != value))
				{
					this.SendPropertyChanging();
					this._Days = value;
					this.SendPropertyChanged("Days");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
                if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Traffic", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Traffic
		{
			get
			{
				return this._Traffic;
			}
			set
			{
                if ((this._Traffic != value))
				{
					this.SendPropertyChanging();
					this._Traffic = value;
					this.SendPropertyChanged("Traffic");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diet", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Diet
		{
			get
			{
				return this._Diet;
			}
			set
			{
                if ((this._Diet != value))
				{
					this.SendPropertyChanging();
					this._Diet = value;
					this.SendPropertyChanged("Diet");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stay", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Stay
		{
			get
			{
				return this._Stay;
			}
			set
			{
                if ((this._Stay != value))
				{
					this.SendPropertyChanging();
					this._Stay = value;
					this.SendPropertyChanged("Stay");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hotel", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Hotel
		{
			get
			{
				return this._Hotel;
			}
			set
			{
                if ((this._Hotel != value))
				{
					this.SendPropertyChanging();
					this._Hotel = value;
					this.SendPropertyChanged("Hotel");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomType", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RoomType
		{
			get
			{
				return this._RoomType;
			}
			set
			{
                if ((this._RoomType != value))
				{
					this.SendPropertyChanging();
					this._RoomType = value;
					this.SendPropertyChanged("RoomType");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shopping", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Shopping
		{
			get
			{
				return this._Shopping;
			}
			set
			{
                if ((this._Shopping != value))
				{
					this.SendPropertyChanging();
					this._Shopping = value;
					this.SendPropertyChanged("Shopping");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelContent", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TravelContent
		{
			get
			{
				return this._TravelContent;
			}
			set
			{
                if ((this._TravelContent != value))
				{
					this.SendPropertyChanging();
					this._TravelContent = value;
					this.SendPropertyChanged("TravelContent");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InformationNum
		{
			get
			{
				return this._InformationNum;
			}
			set
			{
                if ((this._InformationNum != value))
				{
                    if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InformationNum = value;
					this.SendPropertyChanged("InformationNum");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
                if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Createtime", DbType="DateTime NOT NULL")]
		public System.DateTime Createtime
		{
			get
			{
				return this._Createtime;
			}
			set
			{
                if ((this._Createtime != value))
				{
					this.SendPropertyChanging();
					this._Createtime = value;
					this.SendPropertyChanged("Createtime");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Travel", Storage="_Hot_Information", ThisKey="InformationNum", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						previousValue.Hot_Travel.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Travel.Add(this);
						this._InformationNum = value.InformationCode;
					}
					else
					{
						this._InformationNum = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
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
