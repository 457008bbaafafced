/*
 * Defines LINQ to SQL entity classes for three tables: a link row between a sight and a theme
 * (Map_SightTheme), sight records (Dest_Sight) and dish records (Dest_Dish). Each column property
 * raises PropertyChanging before and PropertyChanged after a real change, which lets a DataContext
 * track edits. Relationships are kept consistent from both ends: a child's reference setter moves
 * the child between parent EntitySets and copies the parent's key, while each parent's EntitySet
 * calls attach and detach callbacks that set the child's reference back. The order in which the
 * reference is stored and the set is edited is what stops these two paths from looping.
 */
namespace BELTETRA.Persistence.Dest
{
	using global::System;
	using global::System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.ComponentModel;
	using global::System.Linq;
	using global::System.Linq.Expressions;

	/// <summary>
	/// 门票主题映射表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Map_SightTheme")]
	public class Map_SightTheme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int id;
		
		/// <summary>
		/// Raw foreign key values; the association setters below write these fields directly,
		/// because the public key setters throw once a reference has been loaded or assigned.
		/// </summary>
		private string sightId;
		
		private string themeId;
		
		/// <summary>
		/// HasLoadedOrAssignedValue on these references decides whether the matching key property
		/// may still be set directly.
		/// </summary>
		private EntityRef<Comm_Theme> comm_Theme;
		
		private EntityRef<Dest_Sight> dest_Sight;

		/// <summary>
		/// A default EntityRef holds no entity and no deferred source, so HasLoadedOrAssignedValue
		/// starts false and the key setters are allowed until a reference is assigned or loaded.
		/// </summary>
		public Map_SightTheme()
		{
			this.comm_Theme = default(EntityRef<Comm_Theme>);
			this.dest_Sight = default(EntityRef<Dest_Sight>);
		}

		/// <summary>
		/// ID
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="id", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				// The database assigns this identity on insert; equal values are ignored, so
				// assigning the same number raises no events.
				if ((this.id != value))
				{
					this.SendPropertyChanging("Id");
					this.id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// 门票编号
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SightId", Storage="sightId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string SightId
		{
			get
			{
				return this.sightId;
			}
			set
			{
				if ((this.sightId != value))
				{
					// Once the sight reference is loaded or assigned, the key may only change
					// through Dest_Sight, keeping key and reference in step; for example, after
					// assigning a sight with SightId "S1", setting SightId to "S2" throws here.
					if (this.dest_Sight.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so listeners can still read
					// the old value; Changed follows with the new one.
					this.SendPropertyChanging("SightId");
					this.sightId = value;
					this.SendPropertyChanged("SightId");
				}
			}
		}
		
		/// <summary>
		/// 主题编号
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ThemeId", Storage="themeId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string ThemeId
		{
			get
			{
				return this.themeId;
			}
			set
			{
				if ((this.themeId != value))
				{
					// Same rule as SightId: after Comm_Theme is set or loaded, even to null, a
					// different ThemeId throws instead of letting the key drift from the
					// reference.
					if (this.comm_Theme.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("ThemeId");
					this.themeId = value;
					this.SendPropertyChanged("ThemeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Theme_Map_SightTheme", Storage="comm_Theme", ThisKey="ThemeId", OtherKey="ThemeId", IsForeignKey=true)]
		public Comm_Theme Comm_Theme
		{
			get
			{
				return this.comm_Theme.Entity;
			}
			set
			{
				// The second test lets a first assignment through even when the value equals the
				// current empty reference; setting null on a fresh entity therefore still runs,
				// marks the reference as assigned and blocks later direct ThemeId changes.
				Comm_Theme previousValue = this.comm_Theme.Entity;
				if (((previousValue != value) 
							|| (this.comm_Theme.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Comm_Theme");
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old theme's
						// set, so any detach callback that sets Comm_Theme back to null finds null
						// already stored and does nothing.
						this.comm_Theme.Entity = null;
						previousValue.Map_SightTheme.Remove(this);
					}
					// The new reference is stored before Add, so any attach callback that assigns
					// this row's Comm_Theme again sees the same value with an assigned state and
					// stops, ending the round trip.
					this.comm_Theme.Entity = value;
					if ((value != null))
					{
						value.Map_SightTheme.Add(this);
						// The key is copied into the field rather than through ThemeId, whose
						// guard would throw now that the reference is assigned.
						this.themeId = value.ThemeId;
					}
					else
					{
						// Clearing the reference also clears the key to null.
						this.themeId = default(string);
					}
					this.SendPropertyChanged("Comm_Theme");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_SightTheme", Storage="dest_Sight", ThisKey="SightId", OtherKey="SightId", IsForeignKey=true)]
		public Dest_Sight Dest_Sight
		{
			get
			{
				return this.dest_Sight.Entity;
			}
			set
			{
				Dest_Sight previousValue = this.dest_Sight.Entity;
				// Mirrors Comm_Theme: proceeds on a real change or on the first assignment of this
				// reference.
				if (((previousValue != value) 
							|| (this.dest_Sight.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Sight");
					if ((previousValue != null))
					{
						// Cleared before Remove so a detach callback re-entering this setter sees
						// null and returns.
						this.dest_Sight.Entity = null;
						previousValue.Map_SightTheme.Remove(this);
					}
					// Stored before Add so an attach callback re-entering this setter sees the
					// same sight and returns.
					this.dest_Sight.Entity = value;
					if ((value != null))
					{
						value.Map_SightTheme.Add(this);
						// The sight's current SightId is copied once here; it is not refreshed if
						// the sight's key changes later.
						this.sightId = value.SightId;
					}
					else
					{
						this.sightId = default(string);
					}
					this.SendPropertyChanged("Dest_Sight");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler is subscribed, so no event arguments are allocated
		/// otherwise; being virtual, a subclass can add its own handling.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Same pattern as SendPropertyChanging, called after the field has been written.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// 门票信息
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Sight")]
	public class Dest_Sight : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int id;
		
		private string sightId;
		
		private string name;
		
		private string description;
		
		private string kanDian;
		
		private int type;
		
		private string businessDate;
		
		private string honor;
		
		private int season;
		
		private int star;
		
		private int isValid;
		
		private string createdBy;
		
		private System.DateTime createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		/// <summary>
		/// Child collections; each is created in the constructor with callbacks that set the
		/// child's back reference when items are added or removed.
		/// </summary>
		private EntitySet<Map_DestPicture> map_DestPicture;
		
		private EntitySet<Map_SightTheme> map_SightTheme;
		
		private EntitySet<Map_DestSight> map_DestSight;

		public Dest_Sight()
		{
			// Passing this instance's Attach and Detach methods means that adding a child to any
			// of these sets assigns the child's Dest_Sight to this sight, and removing it sets
			// that reference to null.
			this.map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.Attachmap_DestPicture), new Action<Map_DestPicture>(this.Detachmap_DestPicture));
			this.map_SightTheme = new EntitySet<Map_SightTheme>(new Action<Map_SightTheme>(this.Attachmap_SightTheme), new Action<Map_SightTheme>(this.Detachmap_SightTheme));
			this.map_DestSight = new EntitySet<Map_DestSight>(new Action<Map_DestSight>(this.Attachmap_DestSight), new Action<Map_DestSight>(this.Detachmap_DestSight));
		}

		/// <summary>
		/// ID
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="id", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				// Database-generated identity; any value set before insert is replaced when the
				// row is saved.
				if ((this.id != value))
				{
					this.SendPropertyChanging("Id");
					this.id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// 门票编号
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SightId", Storage="sightId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string SightId
		{
			get
			{
				return this.sightId;
			}
			set
			{
				// No reference guard applies here, since this class is the parent side; children
				// that copied this key through their Dest_Sight setter keep the copy they took.
				if ((this.sightId != value))
				{
					this.SendPropertyChanging("SightId");
					this.sightId = value;
					this.SendPropertyChanged("SightId");
				}
			}
		}
		
		/// <summary>
		/// 名称
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Name", Storage="name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if ((this.name != value))
				{
					this.SendPropertyChanging("Name");
					this.name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// 介绍
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="description", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				// This Text column is marked UpdateCheck.Never, so it is left out of the
				// optimistic concurrency comparison when the row is updated; Honor, KanDian and
				// the Dest_Dish Text columns follow the same rule.
				if ((this.description != value))
				{
					this.SendPropertyChanging("Description");
					this.description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// 看点
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KanDian", Storage="kanDian", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string KanDian
		{
			get
			{
				return this.kanDian;
			}
			set
			{
				if ((this.kanDian != value))
				{
					this.SendPropertyChanging("KanDian");
					this.kanDian = value;
					this.SendPropertyChanged("KanDian");
				}
			}
		}
		
		/// <summary>
		/// 类型
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="type", DbType="Int NOT NULL", CanBeNull=false)]
		public int Type
		{
			get
			{
				return this.type;
			}
			set
			{
				// Stored as a plain int with no range checking, as are Season, Star and IsValid.
				if ((this.type != value))
				{
					this.SendPropertyChanging("Type");
					this.type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// 业务起止日期
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BusinessDate", Storage="businessDate", DbType="VarChar(100)", CanBeNull=true)]
		public string BusinessDate
		{
			get
			{
				return this.businessDate;
			}
			set
			{
				if ((this.businessDate != value))
				{
					this.SendPropertyChanging("BusinessDate");
					this.businessDate = value;
					this.SendPropertyChanged("BusinessDate");
				}
			}
		}
		
		/// <summary>
		/// 荣誉
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Honor", Storage="honor", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string Honor
		{
			get
			{
				return this.honor;
			}
			set
			{
				if ((this.honor != value))
				{
					this.SendPropertyChanging("Honor");
					this.honor = value;
					this.SendPropertyChanged("Honor");
				}
			}
		}
		
		/// <summary>
		/// 淡旺季
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Season", Storage="season", DbType="Int NOT NULL", CanBeNull=false)]
		public int Season
		{
			get
			{
				return this.season;
			}
			set
			{
				if ((this.season != value))
				{
					this.SendPropertyChanging("Season");
					this.season = value;
					this.SendPropertyChanged("Season");
				}
			}
		}
		
		/// <summary>
		/// 星级
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Star", Storage="star", DbType="Int NOT NULL", CanBeNull=false)]
		public int Star
		{
			get
			{
				return this.star;
			}
			set
			{
				if ((this.star != value))
				{
					this.SendPropertyChanging("Star");
					this.star = value;
					this.SendPropertyChanged("Star");
				}
			}
		}
		
		/// <summary>
		/// 是否有效
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsValid", Storage="isValid", DbType="Int NOT NULL", CanBeNull=false)]
		public int IsValid
		{
			get
			{
				return this.isValid;
			}
			set
			{
				if ((this.isValid != value))
				{
					this.SendPropertyChanging("IsValid");
					this.isValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		/// <summary>
		/// 创建者
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="createdBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// 创建时间
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="createdDate", DbType="DateTime NOT NULL", CanBeNull=false)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				// DateTime inequality compares the ticks, so writing an equal timestamp raises no
				// events.
				if ((this.createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		/// <summary>
		/// 修改者
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="modifiedBy", DbType="VarChar(50)", CanBeNull=true)]
		public string ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// 修改时间
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="modifiedDate", DbType="DateTime", CanBeNull=true)]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				// Lifted nullable comparison: null to null counts as equal and raises no events,
				// while null to any date counts as a change.
				if ((this.modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Picture rows are matched on RecordId against this sight's SightId; Dest_Dish matches the
		/// same RecordId column against its DishId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_DestPicture", Storage="map_DestPicture", ThisKey="SightId", OtherKey="RecordId")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this.map_DestPicture;
			}
			set
			{
				// Assign swaps the set's contents, firing the detach callback for items that leave
				// and the attach callback for items that join.
				this.map_DestPicture.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_SightTheme", Storage="map_SightTheme", ThisKey="SightId", OtherKey="SightId")]
		public EntitySet<Map_SightTheme> Map_SightTheme
		{
			get
			{
				return this.map_SightTheme;
			}
			set
			{
				// Replacing the set this way routes each change through Attachmap_SightTheme or
				// Detachmap_SightTheme, which in turn update each link row's sightId.
				this.map_SightTheme.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_DestSight", Storage="map_DestSight", ThisKey="SightId", OtherKey="SightId")]
		public EntitySet<Map_DestSight> Map_DestSight
		{
			get
			{
				return this.map_DestSight;
			}
			set
			{
				this.map_DestSight.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the EntitySet when an item is added; it raises only the changing notification
		/// for the collection, then hands the child its back reference.
		/// </summary>
		private void Attachmap_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Sight = this;
		}
		
		private void Detachmap_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Sight = null;
		}
		
		/// <summary>
		/// Raises the collection's changing event and assigns this sight to the added link row;
		/// that row's Dest_Sight setter then finds the row already present in this set, as
		/// explained at its Add call.
		/// </summary>
		private void Attachmap_SightTheme(Map_SightTheme entity)
		{
			this.SendPropertyChanging("Map_SightTheme");
			entity.Dest_Sight = this;
		}
		
		/// <summary>
		/// Runs when a link row leaves the set; setting its Dest_Sight to null also clears its
		/// sightId field through that setter.
		/// </summary>
		private void Detachmap_SightTheme(Map_SightTheme entity)
		{
			this.SendPropertyChanging("Map_SightTheme");
			entity.Dest_Sight = null;
		}
		
		/// <summary>
		/// Same attach pattern for the Map_DestSight set: raise changing, then point the child at
		/// this sight.
		/// </summary>
		private void Attachmap_DestSight(Map_DestSight entity)
		{
			this.SendPropertyChanging("Map_DestSight");
			entity.Dest_Sight = this;
		}
		
		/// <summary>
		/// Same detach pattern: raise changing, then clear the child's reference to this sight.
		/// </summary>
		private void Detachmap_DestSight(Map_DestSight entity)
		{
			this.SendPropertyChanging("Map_DestSight");
			entity.Dest_Sight = null;
		}
	}
	
	/// <summary>
	/// 餐饮信息
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Dish")]
	public class Dest_Dish : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Dish record fields; the only association kept here is the picture set linked through
		/// DishId.
		/// </summary>
		private int id;
		
		private string dishId;
		
		private string areaCode;
		
		private string name;
		
		private string description;
		
		private string remark;
		
		private int isValid;
		
		private string createdBy;
		
		private System.DateTime createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		private EntitySet<Map_DestPicture> map_DestPicture;

		public Dest_Dish()
		{
			// As in Dest_Sight, the callbacks make adding or removing a picture update that
			// picture's Dest_Dish reference.
			this.map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.Attachmap_DestPicture), new Action<Map_DestPicture>(this.Detachmap_DestPicture));
		}

		/// <summary>
		/// Id
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="id", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				if ((this.id != value))
				{
					this.SendPropertyChanging("Id");
					this.id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// 餐饮编号
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DishId", Storage="dishId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string DishId
		{
			get
			{
				return this.dishId;
			}
			set
			{
				// Plain key setter with no reference guard; the picture association reads this
				// value as its ThisKey.
				if ((this.dishId != value))
				{
					this.SendPropertyChanging("DishId");
					this.dishId = value;
					this.SendPropertyChanged("DishId");
				}
			}
		}
		
		/// <summary>
		/// 所属地区
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaCode", Storage="areaCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string AreaCode
		{
			get
			{
				return this.areaCode;
			}
			set
			{
				// Change events fire only on an actual difference; string comparison here is by
				// value, so the same text written again is ignored.
				if ((this.areaCode != value))
				{
					this.SendPropertyChanging("AreaCode");
					this.areaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		/// <summary>
		/// 名称
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Name", Storage="name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if ((this.name != value))
				{
					this.SendPropertyChanging("Name");
					this.name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// 介绍
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="description", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if ((this.description != value))
				{
					this.SendPropertyChanging("Description");
					this.description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// 点评
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="remark", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging("Remark");
					this.remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// 是否有效
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsValid", Storage="isValid", DbType="Int NOT NULL", CanBeNull=false)]
		public int IsValid
		{
			get
			{
				return this.isValid;
			}
			set
			{
				if ((this.isValid != value))
				{
					this.SendPropertyChanging("IsValid");
					this.isValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		/// <summary>
		/// 创建者
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="createdBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// 创建时间
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="createdDate", DbType="DateTime NOT NULL", CanBeNull=false)]
		public System.DateTime CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				if ((this.createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		/// <summary>
		/// 修改者
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="modifiedBy", DbType="VarChar(50)", CanBeNull=true)]
		public string ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// 修改时间
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="modifiedDate", DbType="DateTime", CanBeNull=true)]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				if ((this.modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Pairs this dish's DishId with the pictures' RecordId column, the same column Dest_Sight
		/// pairs with its SightId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Dish_Map_DestPicture", Storage="map_DestPicture", ThisKey="DishId", OtherKey="RecordId")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this.map_DestPicture;
			}
			set
			{
				// Assign replaces the whole picture set, detaching pictures that are dropped and
				// attaching the new ones.
				this.map_DestPicture.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Fired by the EntitySet on add: raises the collection's changing event, then assigns this
		/// dish as the picture's Dest_Dish.
		/// </summary>
		private void Attachmap_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Dish = this;
		}
		
		/// <summary>
		/// Fired on remove: raises the changing event, then clears the picture's Dest_Dish
		/// reference.
		/// </summary>
		private void Detachmap_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Dish = null;
		}
	}
}
