/*
 * Maps one row of dbo.Hot_Information_Browse, keyed by a database-generated BigInt, to a LINQ to
 * SQL entity linked to its Hot_Information through InformationCode. Column setters raise
 * PropertyChanging and PropertyChanged only when the value actually changes. InformationCode is
 * locked once the Hot_Information reference is loaded or assigned. After that, changing the parent
 * goes through the reference setter, which moves this row between parents' Hot_Information_Browse
 * collections and copies the new parent's InformationCode into the key.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_Browse")]
	public class Hot_Information_Browse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This single args instance with an empty name is shared by every PropertyChanging raise
		/// on this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _BrowseId;
		
		private string _InformationCode;
		
		private string _IpLocation;
		
		private System.Nullable<System.DateTime> _SeeDate;
		
		private string _DestinationCode;
		
		/// <summary>
		/// Holds the parent Hot_Information and starts with no loaded or assigned value, which
		/// leaves InformationCode freely settable until the reference is touched.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;

		public Hot_Information_Browse()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
		}

		/// <summary>
		/// This BigInt identity is generated by the database and read back after insert, so the C#
		/// type is long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowseId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long BrowseId
		{
			get
			{
				return this._BrowseId;
			}
			set
			{
				if ((this._BrowseId != value))
				{
					this.SendPropertyChanging();
					this._BrowseId = value;
					this.SendPropertyChanged("BrowseId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InformationCode
		{
			get
			{
				return this._InformationCode;
			}
			set
			{
				if ((this._InformationCode != value))
				{
					// Changing the key while the reference is loaded or assigned would split the
					// two apart, so the setter throws; assign Hot_Information to switch the parent
					// instead.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IpLocation", DbType="VarChar(50)")]
		public string IpLocation
		{
			get
			{
				return this._IpLocation;
			}
			set
			{
				if ((this._IpLocation != value))
				{
					this.SendPropertyChanging();
					this._IpLocation = value;
					this.SendPropertyChanged("IpLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SeeDate
		{
			get
			{
				return this._SeeDate;
			}
			set
			{
				// With lifted comparison, setting null over null raises no events.
				if ((this._SeeDate != value))
				{
					this.SendPropertyChanging();
					this._SeeDate = value;
					this.SendPropertyChanged("SeeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinationCode", DbType="VarChar(50)")]
		public string DestinationCode
		{
			get
			{
				return this._DestinationCode;
			}
			set
			{
				if ((this._DestinationCode != value))
				{
					this.SendPropertyChanging();
					this._DestinationCode = value;
					this.SendPropertyChanged("DestinationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Browse", Storage="_Hot_Information", ThisKey="InformationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				// The body runs for a different parent, or for any value, null included, while the
				// reference is still untouched.
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated,
						// so a re-entrant null assignment from that collection meets the guard and
						// stops there.
						this._Hot_Information.Entity = null;
						previousValue.Hot_Information_Browse.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Browse.Add(this);
						// The key is copied straight into the field because going through
						// InformationCode would throw now that the reference is assigned.
						this._InformationCode = value.InformationCode;
					}
					else
					{
						// Detaching the parent also sets InformationCode to null.
						this._InformationCode = default(string);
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
