/*
 * Maps the dbo.VT_Traveller_Passport table to a LINQ to SQL entity, with one private field behind
 * each column property. Every setter compares the new value with the stored one and, only when
 * they differ, raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property name. Because the events follow that order, a change tracker that listens to them sees
 * the entity before and after each real edit. Id is the identity key, which the database fills in.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Traveller_Passport")]
	public partial class VT_Traveller_Passport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance whose property name is empty; SendPropertyChanging passes it for
		/// every property, so listeners to PropertyChanging are never told which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _PassportCode;
		
		private string _TravellerCode;
		
		private string _IssueAt;
		
		private System.Nullable<System.DateTime> _Validity;
		
		private string _Birthplace;
		
		private System.Nullable<System.DateTime> _IssueDate;
		
		public VT_Traveller_Passport()
		{
		}
		
		/// <summary>
		/// Being IsDbGenerated, Id is left out of the INSERT; AutoSync.OnInsert reads the generated
		/// value back into _Id after the insert.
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
				// Assigning the value already held raises neither event, so the entity is not
				// marked as changed.
				if ((this._Id != value))
				{
					// PropertyChanging has to fire before the field is overwritten, so a listener
					// can still read the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassportCode", DbType="VarChar(50)")]
		public string PassportCode
		{
			get
			{
				return this._PassportCode;
			}
			set
			{
				if ((this._PassportCode != value))
				{
					this.SendPropertyChanging();
					this._PassportCode = value;
					this.SendPropertyChanged("PassportCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCode", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueAt", DbType="NVarChar(100)")]
		public string IssueAt
		{
			get
			{
				return this._IssueAt;
			}
			set
			{
				if ((this._IssueAt != value))
				{
					this.SendPropertyChanging();
					this._IssueAt = value;
					this.SendPropertyChanged("IssueAt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Validity", DbType="DateTime")]
		public System.Nullable<System.DateTime> Validity
		{
			get
			{
				return this._Validity;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, and null against any
				// date counts as a change.
				if ((this._Validity != value))
				{
					this.SendPropertyChanging();
					this._Validity = value;
					this.SendPropertyChanged("Validity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthplace", DbType="NVarChar(100)")]
		public string Birthplace
		{
			get
			{
				return this._Birthplace;
			}
			set
			{
				if ((this._Birthplace != value))
				{
					this.SendPropertyChanging();
					this._Birthplace = value;
					this.SendPropertyChanged("Birthplace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this.SendPropertyChanging();
					this._IssueDate = value;
					this.SendPropertyChanged("IssueDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when it has subscribers; being virtual, it can be
		/// overridden in a derived class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, builds new event args on each call so that the changed
		/// property's name is reported.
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
