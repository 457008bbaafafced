#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	///客户档案表;
	///dbo.Crm_Distributors;
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Distributors")]
	public class Crm_Distributors : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, which is possible because it
		/// carries no per-call data. Its property name is empty, so a listener learns that the
		/// object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL reads and writes this field directly through the Storage name when it loads
		/// rows. Loading therefore bypasses the setter and raises neither event.
		/// </summary>
		private int _DistributorsId;
		
		private string _DistributorsCode;
		
		private System.Guid _OrganId;
		
		/// <summary>
		/// Nullable fields match columns declared without NOT NULL, and a null here stands for SQL
		/// NULL.
		/// </summary>
		private System.Nullable<int> _Nature;
		
		private int _Channel;
		
		private System.Nullable<int> _IndustryNature;
		
		private string _ChargerName;

		private string _ChargerMobilePhone;

		private string _ClientName;

		private string _ClientMobilePhone;

		/// <summary>
		/// The value is stored as an int, not a bool, so any integer value can be kept.
		/// </summary>
		private int _IsAvlid;
		
		private int _PayType;
		
		private System.Nullable<int> _PayDay;
		
		private System.Nullable<int> _InlandCredit;
		
		private System.Nullable<int> _ForeignCredit;
		
		private System.Nullable<int> _AllowExcessPercent;
		
		private string _AreaCode;
		
		private string _ProvinceCode;
		
		private string _CityCode;
		
		private string _CountyCode;
		
		private int _State;
		
		private int _IsBlacklist;
		
		private string _ContractPath;

		private string _Remark;

        private System.Nullable<int> _ClientSource;

		private System.Nullable<int> _Filiale;
		/// <summary>
		/// The constructor sets nothing, so int fields start at 0 and string fields at null,
		/// including those mapped to NOT NULL columns such as DistributorsCode, until a caller
		/// assigns them.
		/// </summary>
		public Crm_Distributors()
		{
		}
		
		/// <summary>
		/// IsDbGenerated lets the database assign the identity value on insert. AutoSync.OnInsert
		/// then copies that value back into _DistributorsId, so an entity built with 0 holds the
		/// real key once it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DistributorsId
		{
			get
			{
				return this._DistributorsId;
			}
			set
			{
				// When the new value equals the stored one, no event fires and the field stays
				// unchanged. For example, assigning 5 when the id is already 5 does nothing, so
				// the object is not reported as modified.
				if ((this._DistributorsId != value))
				{
					// PropertyChanging must fire while the old value is still in the field, so a
					// tracker can capture the original. PropertyChanged fires only after the
					// store.
					this.SendPropertyChanging();
					this._DistributorsId = value;
					this.SendPropertyChanged("DistributorsId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for the mapping. The VarChar(50) length
		/// is not checked in this class, so an over-long or null value is only rejected when the
		/// database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorsCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DistributorsCode
		{
			get
			{
				return this._DistributorsCode;
			}
			set
			{
				// The string != operator compares contents, not references. A different string
				// instance with the same text therefore raises no events.
				if ((this._DistributorsCode != value))
				{
					this.SendPropertyChanging();
					this._DistributorsCode = value;
					this.SendPropertyChanged("DistributorsCode");
				}
			}
		}
		
		/// <summary>
		/// The CLR type is a non-nullable Guid, so this property can never hold null, which matches
		/// the NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrganId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrganId
		{
			get
			{
				return this._OrganId;
			}
			set
			{
				if ((this._OrganId != value))
				{
					this.SendPropertyChanging();
					this._OrganId = value;
					this.SendPropertyChanged("OrganId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nature", DbType="Int")]
		public System.Nullable<int> Nature
		{
			get
			{
				return this._Nature;
			}
			set
			{
				// Comparing Nullable<int> values treats two nulls as equal and null versus 3 as
				// different. Replacing null with null raises nothing, while replacing null with 3
				// raises both events.
				if ((this._Nature != value))
				{
					this.SendPropertyChanging();
					this._Nature = value;
					this.SendPropertyChanged("Nature");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int column is mapped to a plain int. A new object therefore sends 0 unless
		/// the caller assigns another value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Channel", DbType="Int NOT NULL")]
		public int Channel
		{
			get
			{
				return this._Channel;
			}
			set
			{
				if ((this._Channel != value))
				{
					this.SendPropertyChanging();
					this._Channel = value;
					this.SendPropertyChanged("Channel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndustryNature", DbType="Int")]
		public System.Nullable<int> IndustryNature
		{
			get
			{
				return this._IndustryNature;
			}
			set
			{
				if ((this._IndustryNature != value))
				{
					this.SendPropertyChanging();
					this._IndustryNature = value;
					this.SendPropertyChanged("IndustryNature");
				}
			}
		}
		
		/// <summary>
		/// This column and ChargerMobilePhone are NOT NULL strings, but the setter accepts null
		/// without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargerName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ChargerName
		{
			get
			{
				return this._ChargerName;
			}
			set
			{
				if ((this._ChargerName != value))
				{
					this.SendPropertyChanging();
					this._ChargerName = value;
					this.SendPropertyChanged("ChargerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargerMobilePhone", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string ChargerMobilePhone
		{
			get
			{
				return this._ChargerMobilePhone;
			}
			set
			{
				if ((this._ChargerMobilePhone != value))
				{
					this.SendPropertyChanging();
					this._ChargerMobilePhone = value;
					this.SendPropertyChanged("ChargerMobilePhone");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull is not set, so the mapping allows null and the column accepts it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientName", DbType="VarChar(50)")]
		public string ClientName
		{
			get
			{
				return this._ClientName;
			}
			set
			{
				if ((this._ClientName != value))
				{
					this.SendPropertyChanging();
					this._ClientName = value;
					this.SendPropertyChanged("ClientName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientMobilePhone", DbType="VarChar(20)")]
		public string ClientMobilePhone
		{
			get
			{
				return this._ClientMobilePhone;
			}
			set
			{
				if ((this._ClientMobilePhone != value))
				{
					this.SendPropertyChanging();
					this._ClientMobilePhone = value;
					this.SendPropertyChanged("ClientMobilePhone");
				}
			}
		}
		
		/// <summary>
		/// Like every property in this class, the setter does not check the range of the value it
		/// stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="Int NOT NULL")]
		public int PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDay", DbType="Int")]
		public System.Nullable<int> PayDay
		{
			get
			{
				return this._PayDay;
			}
			set
			{
				if ((this._PayDay != value))
				{
					this.SendPropertyChanging();
					this._PayDay = value;
					this.SendPropertyChanged("PayDay");
				}
			}
		}
		
		/// <summary>
		/// InlandCredit and ForeignCredit are separate nullable columns, so a null in one says
		/// nothing about the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InlandCredit", DbType="Int")]
		public System.Nullable<int> InlandCredit
		{
			get
			{
				return this._InlandCredit;
			}
			set
			{
				if ((this._InlandCredit != value))
				{
					this.SendPropertyChanging();
					this._InlandCredit = value;
					this.SendPropertyChanged("InlandCredit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignCredit", DbType="Int")]
		public System.Nullable<int> ForeignCredit
		{
			get
			{
				return this._ForeignCredit;
			}
			set
			{
				if ((this._ForeignCredit != value))
				{
					this.SendPropertyChanging();
					this._ForeignCredit = value;
					this.SendPropertyChanged("ForeignCredit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowExcessPercent", DbType="Int")]
		public System.Nullable<int> AllowExcessPercent
		{
			get
			{
				return this._AllowExcessPercent;
			}
			set
			{
				if ((this._AllowExcessPercent != value))
				{
					this.SendPropertyChanging();
					this._AllowExcessPercent = value;
					this.SendPropertyChanged("AllowExcessPercent");
				}
			}
		}
		
		/// <summary>
		/// AreaCode, ProvinceCode and CityCode are NOT NULL, while CountyCode below may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AreaCode
		{
			get
			{
				return this._AreaCode;
			}
			set
			{
				if ((this._AreaCode != value))
				{
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProvinceCode
		{
			get
			{
				return this._ProvinceCode;
			}
			set
			{
				if ((this._ProvinceCode != value))
				{
					this.SendPropertyChanging();
					this._ProvinceCode = value;
					this.SendPropertyChanged("ProvinceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CityCode
		{
			get
			{
				return this._CityCode;
			}
			set
			{
				if ((this._CityCode != value))
				{
					this.SendPropertyChanging();
					this._CityCode = value;
					this.SendPropertyChanged("CityCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyCode", DbType="VarChar(50)")]
		public string CountyCode
		{
			get
			{
				return this._CountyCode;
			}
			set
			{
				if ((this._CountyCode != value))
				{
					this.SendPropertyChanging();
					this._CountyCode = value;
					this.SendPropertyChanged("CountyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int NOT NULL")]
		public int State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlacklist", DbType="Int NOT NULL")]
		public int IsBlacklist
		{
			get
			{
				return this._IsBlacklist;
			}
			set
			{
				if ((this._IsBlacklist != value))
				{
					this.SendPropertyChanging();
					this._IsBlacklist = value;
					this.SendPropertyChanged("IsBlacklist");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(500) limit is enforced only by the database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractPath", DbType="VarChar(500)")]
		public string ContractPath
		{
			get
			{
				return this._ContractPath;
			}
			set
			{
				if ((this._ContractPath != value))
				{
					this.SendPropertyChanging();
					this._ContractPath = value;
					this.SendPropertyChanged("ContractPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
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

        /// <summary>
        /// This property has a different indentation from the others but follows the same compare,
        /// notify, store, notify sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientSource", DbType="Int")]
        public System.Nullable<int> ClientSource
        {
            get
            {
                return this._ClientSource;
            }
            set
            {
                if ((this._ClientSource != value))
                {
                    this.SendPropertyChanging();
                    this._ClientSource = value;
                    this.SendPropertyChanged("ClientSource");
                }
            }
        }
		
		/// <summary>
		/// The lowercase "int" DbType names the same SQL type as "Int" elsewhere. The property is
		/// nullable like the other plain Int columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filiale", DbType="int")]
		public System.Nullable<int> Filiale
		{
			get
			{
				return this._Filiale;
			}
			set
			{
				if ((this._Filiale != value))
				{
					this.SendPropertyChanging();
					this._Filiale = value;
					this.SendPropertyChanged("Filiale");
				}
			}
		}

		/// <summary>
		/// This event is raised before a changed value is stored, always with the shared args that
		/// carry an empty name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This event is raised after a changed value is stored, with the name of that property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// If nothing has subscribed, the call does nothing. Because the method is virtual, a
		/// subclass can change how the notification is sent for every property at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this method creates new args on each call so that it can
		/// carry the property name passed in by the setter.
		/// </summary>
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
