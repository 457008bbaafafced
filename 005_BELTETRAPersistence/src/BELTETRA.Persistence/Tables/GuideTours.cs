/*
 * Maps rows of dbo.GuideTours for LINQ to SQL, with no associations to other tables. Each setter
 * raises PropertyChanging, stores the value, then raises PropertyChanged, and skips all three when
 * the value is unchanged; this is how the change tracker learns which rows to update.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GuideTours")]
	public partial class GuideTours : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name argument instance is shared by every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TeamCode;
		
		private string _GuideTours1;
		
		private int _IsLock;
		
		private System.Nullable<System.Guid> _Mdifier;
		
		private System.Nullable<System.DateTime> _MdifierTime;
		
		public GuideTours()
		{
		}
		
		/// <summary>
		/// The BigInt identity maps to long; AutoSync.OnInsert loads the database-assigned value
		/// into _Id after insert, so the field holds the generated number only once the row has
		/// been submitted.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamCode", DbType="VarChar(50)")]
		public string TeamCode
		{
			get
			{
				return this._TeamCode;
			}
			set
			{
				if ((this._TeamCode != value))
				{
					this.SendPropertyChanging();
					this._TeamCode = value;
					this.SendPropertyChanged("TeamCode");
				}
			}
		}
		
		/// <summary>
		/// In C# a member cannot share its enclosing class's name, so the property is called
		/// GuideTours1 while Name maps it to the GuideTours column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GuideTours", Storage="_GuideTours1", DbType="NVarChar(MAX)")]
		public string GuideTours1
		{
			get
			{
				return this._GuideTours1;
			}
			set
			{
				if ((this._GuideTours1 != value))
				{
					this.SendPropertyChanging();
					this._GuideTours1 = value;
					// The notification carries the property name GuideTours1, not the column name.
					this.SendPropertyChanged("GuideTours1");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int, so an instance that never sets it inserts 0 rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLock", DbType="Int NOT NULL")]
		public int IsLock
		{
			get
			{
				return this._IsLock;
			}
			set
			{
				if ((this._IsLock != value))
				{
					this.SendPropertyChanging();
					this._IsLock = value;
					this.SendPropertyChanged("IsLock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mdifier", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Mdifier
		{
			get
			{
				return this._Mdifier;
			}
			set
			{
				// The comparison on nullable Guid is lifted: null to null is no change, while null
				// to a value or back is one.
				if ((this._Mdifier != value))
				{
					this.SendPropertyChanging();
					this._Mdifier = value;
					this.SendPropertyChanged("Mdifier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MdifierTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> MdifierTime
		{
			get
			{
				return this._MdifierTime;
			}
			set
			{
				if ((this._MdifierTime != value))
				{
					this.SendPropertyChanging();
					this._MdifierTime = value;
					this.SendPropertyChanged("MdifierTime");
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
