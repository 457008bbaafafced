/*
 * Maps rows of dbo.Team_LeaderVisa onto a LINQ to SQL entity and links each row to one
 * Hot_Resources entity through the ResourcesCode key. Scalar properties use the usual pattern of
 * comparing, raising PropertyChanging, storing, then raising PropertyChanged. ResourcesCode and
 * the Hot_Resources property are kept consistent. Assigning the association copies the parent's
 * key and moves this row between the parents' Team_LeaderVisa collections. Setting the key
 * directly is refused once the association has been loaded or assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_LeaderVisa")]
	public class Team_LeaderVisa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A shared empty-name args object is reused for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _Id;
		
		private string _LeaderCode;
		
		private string _ResourcesCode;
		
		private string _ResourcesName;
		
		private System.Nullable<int> _VisaState;

		private System.Nullable<int> _IsVisa;

		private System.Nullable<int> _IsHurried;

		private string _TeamNum;


		/// <summary>
		/// The EntityRef holds the related parent. Its HasLoadedOrAssignedValue flag tells whether
		/// the parent was fetched or set, which both setters below check.
		/// </summary>
		private EntityRef<Hot_Resources> _Hot_Resources;

		public Team_LeaderVisa()
		{
			// An empty EntityRef counts as neither loaded nor assigned, so ResourcesCode stays
			// writable until the association is touched.
			this._Hot_Resources = default(EntityRef<Hot_Resources>);
		}
		
		/// <summary>
		/// Identity key filled by the database on insert and synced back through AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LeaderCode
		{
			get
			{
				return this._LeaderCode;
			}
			set
			{
				if ((this._LeaderCode != value))
				{
					this.SendPropertyChanging();
					this._LeaderCode = value;
					this.SendPropertyChanged("LeaderCode");
				}
			}
		}
		
		/// <summary>
		/// ResourcesCode is both a stored column and the ThisKey of the association to
		/// Hot_Resources.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ResourcesCode
		{
			get
			{
				return this._ResourcesCode;
			}
			set
			{
				if ((this._ResourcesCode != value))
				{
					// Once the parent entity is loaded or set, changing the raw key would make it
					// disagree with that parent, so the setter throws. The key is then changed by
					// assigning Hot_Resources, which rewrites it.
					if (this._Hot_Resources.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesName", DbType="VarChar(100)")]
		public string ResourcesName
		{
			get
			{
				return this._ResourcesName;
			}
			set
			{
				if ((this._ResourcesName != value))
				{
					this.SendPropertyChanging();
					this._ResourcesName = value;
					this.SendPropertyChanged("ResourcesName");
				}
			}
		}
		
		/// <summary>
		/// VisaState, IsVisa and IsHurried are nullable int columns whose values this class does
		/// not interpret.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisaState", DbType="Int")]
		public System.Nullable<int> VisaState
		{
			get
			{
				return this._VisaState;
			}
			set
			{
				if ((this._VisaState != value))
				{
					this.SendPropertyChanging();
					this._VisaState = value;
					this.SendPropertyChanged("VisaState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisa", DbType="Int")]
		public System.Nullable<int> IsVisa
		{
			get
			{
				return this._IsVisa;
			}
			set
			{
				if ((this._IsVisa != value))
				{
					this.SendPropertyChanging();
					this._IsVisa = value;
					this.SendPropertyChanged("IsVisa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHurried", DbType="Int")]
		public System.Nullable<int> IsHurried
		{
			get
			{
				return this._IsHurried;
			}
			set
			{
				if ((this._IsHurried != value))
				{
					this.SendPropertyChanging();
					this._IsHurried = value;
					this.SendPropertyChanged("IsHurried");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50)")]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}



		/// <summary>
		/// Joins this row's ResourcesCode to the parent's ResourcesCode, and IsForeignKey marks
		/// this side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_Team_LeaderVisa", Storage="_Hot_Resources", ThisKey="ResourcesCode", OtherKey="ResourcesCode", IsForeignKey=true)]
		public Hot_Resources Hot_Resources
		{
			get
			{
				return this._Hot_Resources.Entity;
			}
			set
			{
				Hot_Resources previousValue = this._Hot_Resources.Entity;
				// The second condition lets the very first assignment through even when it equals
				// the current null entity. For example, assigning null to an untouched reference
				// still marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Hot_Resources.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this row is removed from the old parent's
					// collection, so any re-entrant set of this property during Remove finds no
					// previous parent.
					if ((previousValue != null))
					{
						this._Hot_Resources.Entity = null;
						previousValue.Team_LeaderVisa.Remove(this);
					}
					this._Hot_Resources.Entity = value;
					if ((value != null))
					{
						value.Team_LeaderVisa.Add(this);
						// The key is written straight to the field, bypassing the ResourcesCode
						// setter, because that setter would throw now that the reference holds a
						// value; no separate ResourcesCode notification is raised.
						this._ResourcesCode = value.ResourcesCode;
					}
					else
					{
						// Clearing the parent also clears the key to null.
						this._ResourcesCode = default(string);
					}
					this.SendPropertyChanged("Hot_Resources");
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
