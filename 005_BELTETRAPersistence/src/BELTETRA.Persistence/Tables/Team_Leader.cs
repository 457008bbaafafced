/*
 * Maps one row of the dbo.Team_Leader table onto a LINQ to SQL entity whose properties each wrap a
 * private field and raise change notifications around every real change. Each column setter runs
 * in the same order: compare with the stored value, call the partial Changing hook with the new
 * value, raise PropertyChanging, store the value, raise PropertyChanged, then call the partial
 * Changed hook. Its relationship is a foreign-key reference to Team_Group, matched by this row's
 * TeamNum against the group's TramNum. The TeamNum column and the Team_Group reference share
 * state, so once the reference is loaded or assigned, the key can only change through Team_Group.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_Leader")]
	public partial class Team_Leader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument instance with an empty property name is passed for every
		/// PropertyChanging event. No allocation happens per change, and a listener cannot tell
		/// from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TeamLeaderCode;
		
		private string _TeamNum;
		
		private System.Nullable<int> _LeaderType;
		
		private string _LeaderName;
		
		private string _LeaderPhone;
		
		private System.Nullable<int> _LeaderPapersType;
		
		private string _PapersNum;
		
		private System.Nullable<int> _IsVisa;
		
		private System.Nullable<int> _VisaState;
		
		private System.Nullable<int> _IsHurryVisa;
		
		private string _InsuranceCode;
		
		private System.Nullable<decimal> _InsurancePrice;
		
		private System.Nullable<int> _InsuranceCount;
		
		private System.Nullable<decimal> _InsuranceSum;
		
		private string _InsuranceNum;
		
		private System.Nullable<int> _InsuranceState;
		
		private System.Nullable<System.DateTime> _InsuranceDate;
		
		private System.Nullable<int> _Sex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		private string _LeaderNum;
		
		private string _LeaderSpell;
		
		/// <summary>
		/// Holds the loaded or explicitly assigned Team_Group. Its HasLoadedOrAssignedValue flag is
		/// what locks the TeamNum setter below.
		/// </summary>
		private EntityRef<Team_Group> _Team_Group;

	#region 可扩展性方法定义
    /// <summary>
    /// Partial hooks for other parts of this partial class. A hook with no implementation is
    /// removed along with every call to it, so the setters pay nothing for unused ones.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnTeamLeaderCodeChanging(string value);
    partial void OnTeamLeaderCodeChanged();
    partial void OnTeamNumChanging(string value);
    partial void OnTeamNumChanged();
    partial void OnLeaderTypeChanging(System.Nullable<int> value);
    partial void OnLeaderTypeChanged();
    partial void OnLeaderNameChanging(string value);
    partial void OnLeaderNameChanged();
    partial void OnLeaderPhoneChanging(string value);
    partial void OnLeaderPhoneChanged();
    partial void OnLeaderPapersTypeChanging(System.Nullable<int> value);
    partial void OnLeaderPapersTypeChanged();
    partial void OnPapersNumChanging(string value);
    partial void OnPapersNumChanged();
    partial void OnIsVisaChanging(System.Nullable<int> value);
    partial void OnIsVisaChanged();
    partial void OnVisaStateChanging(System.Nullable<int> value);
    partial void OnVisaStateChanged();
    partial void OnIsHurryVisaChanging(System.Nullable<int> value);
    partial void OnIsHurryVisaChanged();
    partial void OnInsuranceCodeChanging(string value);
    partial void OnInsuranceCodeChanged();
    partial void OnInsurancePriceChanging(System.Nullable<decimal> value);
    partial void OnInsurancePriceChanged();
    partial void OnInsuranceCountChanging(System.Nullable<int> value);
    partial void OnInsuranceCountChanged();
    partial void OnInsuranceSumChanging(System.Nullable<decimal> value);
    partial void OnInsuranceSumChanged();
    partial void OnInsuranceNumChanging(string value);
    partial void OnInsuranceNumChanged();
    partial void OnInsuranceStateChanging(System.Nullable<int> value);
    partial void OnInsuranceStateChanged();
    partial void OnInsuranceDateChanging(System.Nullable<System.DateTime> value);
    partial void OnInsuranceDateChanged();
    partial void OnSexChanging(System.Nullable<int> value);
    partial void OnSexChanged();
    partial void OnBirthdayChanging(System.Nullable<System.DateTime> value);
    partial void OnBirthdayChanged();
    partial void OnLeaderNumChanging(string value);
    partial void OnLeaderNumChanged();
    partial void OnLeaderSpellChanging(string value);
    partial void OnLeaderSpellChanged();
    #endregion
		
		public Team_Leader()
		{
			// default(EntityRef) starts the reference empty, with nothing loaded or assigned. This
			// is what lets TeamNum be set freely on a new object until Team_Group is touched.
			this._Team_Group = default(EntityRef<Team_Group>);
			// OnCreated runs last, so an implementation sees the reference already initialised.
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key: the database generates the value on insert, and AutoSync.OnInsert
		/// makes LINQ to SQL copy it back into _Id. A new object reads 0 until it has been
		/// submitted.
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
				// Nothing happens when the value is unchanged, so assigning the same Id again
				// raises no events and calls no hooks.
				if ((this._Id != value))
				{
					// The Changing hook runs before the field is written, so it sees the old value
					// in _Id and the proposed one in value. If it throws, no event fires and the
					// field keeps its old value.
					this.OnIdChanging(value);
					// PropertyChanging must come before the write so that a change-tracking
					// listener can capture the original state before it is lost.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping marks the column NOT NULL, but the setter itself accepts null like any other
		/// string. The comparison is by string value, so assigning an equal but distinct string
		/// does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamLeaderCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TeamLeaderCode
		{
			get
			{
				return this._TeamLeaderCode;
			}
			set
			{
				if ((this._TeamLeaderCode != value))
				{
					this.OnTeamLeaderCodeChanging(value);
					this.SendPropertyChanging();
					this._TeamLeaderCode = value;
					this.SendPropertyChanged("TeamLeaderCode");
					this.OnTeamLeaderCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key column, matched against Team_Group.TramNum by the association further down.
		/// </summary>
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
					// Once the Team_Group reference has been loaded or assigned, even to null, a
					// direct write could make the key and the reference disagree, so the setter
					// refuses. For example, reading Team_Group once and then setting TeamNum to
					// another value throws.
					if (this._Team_Group.HasLoadedOrAssignedValue)
					{
						// The exception is thrown before any hook or event, so the entity is left
						// unchanged.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTeamNumChanging(value);
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
					this.OnTeamNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderType", DbType="Int")]
		public System.Nullable<int> LeaderType
		{
			get
			{
				return this._LeaderType;
			}
			set
			{
				// Nullable comparison is lifted: null to null counts as equal and does nothing,
				// while null to 2 or 2 to null counts as a change and raises both events.
				if ((this._LeaderType != value))
				{
					this.OnLeaderTypeChanging(value);
					this.SendPropertyChanging();
					this._LeaderType = value;
					this.SendPropertyChanged("LeaderType");
					this.OnLeaderTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderName", DbType="VarChar(100)")]
		public string LeaderName
		{
			get
			{
				return this._LeaderName;
			}
			set
			{
				if ((this._LeaderName != value))
				{
					this.OnLeaderNameChanging(value);
					this.SendPropertyChanging();
					this._LeaderName = value;
					this.SendPropertyChanged("LeaderName");
					this.OnLeaderNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderPhone", DbType="VarChar(50)")]
		public string LeaderPhone
		{
			get
			{
				return this._LeaderPhone;
			}
			set
			{
				if ((this._LeaderPhone != value))
				{
					this.OnLeaderPhoneChanging(value);
					this.SendPropertyChanging();
					this._LeaderPhone = value;
					this.SendPropertyChanged("LeaderPhone");
					this.OnLeaderPhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderPapersType", DbType="Int")]
		public System.Nullable<int> LeaderPapersType
		{
			get
			{
				return this._LeaderPapersType;
			}
			set
			{
				if ((this._LeaderPapersType != value))
				{
					this.OnLeaderPapersTypeChanging(value);
					this.SendPropertyChanging();
					this._LeaderPapersType = value;
					this.SendPropertyChanged("LeaderPapersType");
					this.OnLeaderPapersTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PapersNum", DbType="VarChar(50)")]
		public string PapersNum
		{
			get
			{
				return this._PapersNum;
			}
			set
			{
				if ((this._PapersNum != value))
				{
					this.OnPapersNumChanging(value);
					this.SendPropertyChanging();
					this._PapersNum = value;
					this.SendPropertyChanged("PapersNum");
					this.OnPapersNumChanged();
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
					this.OnIsVisaChanging(value);
					this.SendPropertyChanging();
					this._IsVisa = value;
					this.SendPropertyChanged("IsVisa");
					this.OnIsVisaChanged();
				}
			}
		}
		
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
					this.OnVisaStateChanging(value);
					this.SendPropertyChanging();
					this._VisaState = value;
					this.SendPropertyChanged("VisaState");
					this.OnVisaStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHurryVisa", DbType="Int")]
		public System.Nullable<int> IsHurryVisa
		{
			get
			{
				return this._IsHurryVisa;
			}
			set
			{
				if ((this._IsHurryVisa != value))
				{
					this.OnIsHurryVisaChanging(value);
					this.SendPropertyChanging();
					this._IsHurryVisa = value;
					this.SendPropertyChanged("IsHurryVisa");
					this.OnIsHurryVisaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceCode", DbType="VarChar(50)")]
		public string InsuranceCode
		{
			get
			{
				return this._InsuranceCode;
			}
			set
			{
				if ((this._InsuranceCode != value))
				{
					this.OnInsuranceCodeChanging(value);
					this.SendPropertyChanging();
					this._InsuranceCode = value;
					this.SendPropertyChanged("InsuranceCode");
					this.OnInsuranceCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Money column held as a nullable decimal, so an unset value (null) stays distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsurancePrice", DbType="Money")]
		public System.Nullable<decimal> InsurancePrice
		{
			get
			{
				return this._InsurancePrice;
			}
			set
			{
				if ((this._InsurancePrice != value))
				{
					this.OnInsurancePriceChanging(value);
					this.SendPropertyChanging();
					this._InsurancePrice = value;
					this.SendPropertyChanged("InsurancePrice");
					this.OnInsurancePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceCount", DbType="Int")]
		public System.Nullable<int> InsuranceCount
		{
			get
			{
				return this._InsuranceCount;
			}
			set
			{
				if ((this._InsuranceCount != value))
				{
					this.OnInsuranceCountChanging(value);
					this.SendPropertyChanging();
					this._InsuranceCount = value;
					this.SendPropertyChanged("InsuranceCount");
					this.OnInsuranceCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceSum", DbType="Money")]
		public System.Nullable<decimal> InsuranceSum
		{
			get
			{
				return this._InsuranceSum;
			}
			set
			{
				if ((this._InsuranceSum != value))
				{
					this.OnInsuranceSumChanging(value);
					this.SendPropertyChanging();
					this._InsuranceSum = value;
					this.SendPropertyChanged("InsuranceSum");
					this.OnInsuranceSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceNum", DbType="VarChar(50)")]
		public string InsuranceNum
		{
			get
			{
				return this._InsuranceNum;
			}
			set
			{
				if ((this._InsuranceNum != value))
				{
					this.OnInsuranceNumChanging(value);
					this.SendPropertyChanging();
					this._InsuranceNum = value;
					this.SendPropertyChanged("InsuranceNum");
					this.OnInsuranceNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceState", DbType="Int")]
		public System.Nullable<int> InsuranceState
		{
			get
			{
				return this._InsuranceState;
			}
			set
			{
				if ((this._InsuranceState != value))
				{
					this.OnInsuranceStateChanging(value);
					this.SendPropertyChanging();
					this._InsuranceState = value;
					this.SendPropertyChanged("InsuranceState");
					this.OnInsuranceStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InsuranceDate
		{
			get
			{
				return this._InsuranceDate;
			}
			set
			{
				if ((this._InsuranceDate != value))
				{
					this.OnInsuranceDateChanging(value);
					this.SendPropertyChanging();
					this._InsuranceDate = value;
					this.SendPropertyChanged("InsuranceDate");
					this.OnInsuranceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="int")]
		public System.Nullable<int> Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.OnSexChanging(value);
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
					this.OnSexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="datetime")]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				if ((this._Birthday != value))
				{
					this.OnBirthdayChanging(value);
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
					this.OnBirthdayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderNum", DbType="varchar(50)")]
		public string LeaderNum
		{
			get
			{
				return this._LeaderNum;
			}
			set
			{
				if ((this._LeaderNum != value))
				{
					this.OnLeaderNumChanging(value);
					this.SendPropertyChanging();
					this._LeaderNum = value;
					this.SendPropertyChanged("LeaderNum");
					this.OnLeaderNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderSpell", DbType="varchar(50)")]
		public string LeaderSpell
		{
			get
			{
				return this._LeaderSpell;
			}
			set
			{
				if ((this._LeaderSpell != value))
				{
					this.OnLeaderSpellChanging(value);
					this.SendPropertyChanging();
					this._LeaderSpell = value;
					this.SendPropertyChanged("LeaderSpell");
					this.OnLeaderSpellChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey TeamNum on this row is matched with OtherKey TramNum on Team_Group. The parent
		/// holds the reverse side in its Team_Leader collection, which this setter keeps in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Leader", Storage="_Team_Group", ThisKey="TeamNum", OtherKey="TramNum", IsForeignKey=true)]
		public Team_Group Team_Group
		{
			get
			{
				return this._Team_Group.Entity;
			}
			set
			{
				Team_Group previousValue = this._Team_Group.Entity;
				// The second condition lets the first explicit assignment through even when it
				// equals the current entity, such as assigning null on a new object. This marks
				// the reference as assigned and from then on locks TeamNum.
				if (((previousValue != value) 
							|| (this._Team_Group.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this leader is removed from the old
						// group's collection. If that removal sets this property back to null, the
						// check above then sees no change and the call does not recurse.
						this._Team_Group.Entity = null;
						previousValue.Team_Leader.Remove(this);
					}
					this._Team_Group.Entity = value;
					if ((value != null))
					{
						value.Team_Leader.Add(this);
						// The key field is written directly, because the TeamNum setter would now
						// throw. For a group whose TramNum is "B", TeamNum becomes "B" with no
						// separate TeamNum event.
						this._TeamNum = value.TramNum;
					}
					else
					{
						// Detaching also clears the key to null, so the row no longer points at
						// any group.
						this._TeamNum = default(string);
					}
					// Only a Team_Group notification is raised here, even though TeamNum changed
					// too.
					this.SendPropertyChanged("Team_Group");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the call when no listener is attached. The same shared empty-name
		/// arguments go out for every property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments carrying the property name on each call, and only when a listener
		/// is attached.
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
