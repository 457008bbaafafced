/*
 * Maps rows of the dbo.App table to App objects for LINQ to SQL and links each App to its
 * Functions rows through a shared AppId. Every column setter runs the same sequence: return early
 * when the value is unchanged, call the partial Changing hook, raise PropertyChanging, store the
 * field, raise PropertyChanged, then call the partial Changed hook. The Functions collection calls
 * AttachFunctions and DetachFunctions as items are added or removed, so each child's App reference
 * follows its membership.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace BELTETRA.Persistence
{
	[Table(Name = "dbo.App")]
	public partial class App : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private Guid appId;
		private string appName;
		private string remark;
		private Nullable<Guid> createdBy;
		private Nullable<DateTime> createdDate;
		private Nullable<Guid> modifiedBy;
		private Nullable<DateTime> modifiedDate;
		/// <summary>
		/// Holds the Functions rows whose AppId equals this AppId; it is created once in the
		/// constructor and kept, because the Functions setter assigns into it instead of replacing
		/// it.
		/// </summary>
		private EntitySet<Functions> functions;

		#region Extensibility Method Definitions
		partial void OnAppIdChanging(Guid value);
		partial void OnAppIdChanged();
		partial void OnAppNameChanging(string value);
		partial void OnAppNameChanged();
		partial void OnRemarkChanging(string value);
		partial void OnRemarkChanged();
		partial void OnCreatedByChanging(Nullable<Guid> value);
		partial void OnCreatedByChanged();
		partial void OnCreatedDateChanging(Nullable<DateTime> value);
		partial void OnCreatedDateChanged();
		partial void OnModifiedByChanging(Nullable<Guid> value);
		partial void OnModifiedByChanged();
		partial void OnModifiedDateChanging(Nullable<DateTime> value);
		partial void OnModifiedDateChanged();
		#endregion

		public App()
		{
			// Passing the two callbacks makes the EntitySet call AttachFunctions for each added
			// item and DetachFunctions for each removed one.
			this.functions = new EntitySet<Functions>(new Action<Functions>(this.AttachFunctions), new Action<Functions>(this.DetachFunctions));
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Primary key that LINQ to SQL uses to find this row on update or delete; it is not
		/// database-generated, so the value held on the object is the one inserted.
		/// </summary>
		[Column(Name = "AppId", Storage = "appId", CanBeNull = false, DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
		public Guid AppId
		{
			get
			{
				return this.appId;
			}
			set
			{
				// Equal values return here, so assigning the current value raises no events and
				// calls no hooks.
				if ((this.appId != value))
				{
					this.OnAppIdChanging(value);
					// PropertyChanging fires before the field is written, so a listener such as
					// the DataContext's change tracker can still read the old value.
					this.SendPropertyChanging("AppId");
					this.appId = value;
					this.SendPropertyChanged("AppId");
					this.OnAppIdChanged();
				}
			}
		}

		[Column(Name = "AppName", Storage = "appName", CanBeNull = false, DbType = "VarChar(50) NOT NULL")]
		public string AppName
		{
			get
			{
				return this.appName;
			}
			set
			{
				if ((this.appName != value))
				{
					this.OnAppNameChanging(value);
					this.SendPropertyChanging("AppName");
					this.appName = value;
					this.SendPropertyChanged("AppName");
					this.OnAppNameChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic concurrency comparison in
		/// generated UPDATE and DELETE statements.
		/// </summary>
		[Column(Name = "Remark", Storage = "remark", CanBeNull = true, DbType = "Text", UpdateCheck = UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this.remark;
			}
			set
			{
				if ((this.remark != value))
				{
					this.OnRemarkChanging(value);
					this.SendPropertyChanging("Remark");
					this.remark = value;
					this.SendPropertyChanged("Remark");
					this.OnRemarkChanged();
				}
			}
		}

		[Column(Name = "CreatedBy", Storage = "createdBy", CanBeNull = true, DbType = "UniqueIdentifier")]
		public Nullable<Guid> CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}

		[Column(Name = "CreatedDate", Storage = "createdDate", CanBeNull = true, DbType = "DateTime")]
		public Nullable<DateTime> CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				if ((this.createdDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
				}
			}
		}

		[Column(Name = "ModifiedBy", Storage = "modifiedBy", CanBeNull = true, DbType = "UniqueIdentifier")]
		public Nullable<Guid> ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.OnModifiedByChanging(value);
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
					this.OnModifiedByChanged();
				}
			}
		}

		[Column(Name = "ModifiedDate", Storage = "modifiedDate", CanBeNull = true, DbType = "DateTime")]
		public Nullable<DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				if ((this.modifiedDate != value))
				{
					this.OnModifiedDateChanging(value);
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
					this.OnModifiedDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "App_Functions", Storage = "functions", ThisKey = "AppId", OtherKey = "AppId")]
		public EntitySet<Functions> Functions
		{
			get
			{
				return this.functions;
			}
			set
			{
				// Assign replaces the contents of the existing set, running the detach and attach
				// callbacks for items removed and added.
				this.functions.Assign(value);
			}
		}


		/// <summary>
		/// Each call allocates new event args carrying the property name, so handlers can tell
		/// which member is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void AttachFunctions(Functions entity)
		{
			// The change is announced under the collection's name before the child is relinked to
			// this parent.
			this.SendPropertyChanging("Functions");
			entity.App = this;
		}

		private void DetachFunctions(Functions entity)
		{
			this.SendPropertyChanging("Functions");
			// Clearing the child's App reference on removal stops it pointing at a parent whose
			// collection no longer holds it.
			entity.App = null;
		}
	}
}
#pragma warning restore 1591
