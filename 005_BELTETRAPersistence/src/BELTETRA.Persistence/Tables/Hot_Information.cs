/*
 * Maps rows of dbo.Hot_Information to objects that LINQ to SQL loads and change-tracks: a wide set
 * of scalar columns plus twelve one-to-many child collections. Each collection matches this row's
 * InformationCode against a key member of the child type. Each is built with an attach and a
 * detach callback that point the child's back-reference at this row or clear it. All scalar
 * setters follow one pattern: compare, raise PropertyChanging, store, then raise PropertyChanged
 * with the property's name. For Hot_Channels the callback runs the channel's own setter, which
 * also copies InformationCode into the channel's InformationNum.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information")]
	public partial class Hot_Information : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for each changing notification; its empty property name tells listeners that this
		/// row is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InformationId;
		
		/// <summary>
		/// The join value for all twelve associations below; children refer to this code, never to
		/// InformationId.
		/// </summary>
		private string _InformationCode;
		
		/// <summary>
		/// Each child EntitySet is created once in the constructor and never replaced. The public
		/// setters copy into it with Assign, so the callbacks wired at construction stay in force
		/// for the object's whole life.
		/// </summary>
		private EntitySet<Hot_Information_Browse> _Hot_Information_Browse;
		
		private EntitySet<Hot_Information_Marketing> _Hot_Information_Marketing;
		
		private EntitySet<Hot_Information_OperateHistory> _Hot_Information_OperateHistory;
		
		private EntitySet<Hot_Information_Picture> _Hot_Information_Picture;
		
		private EntitySet<Hot_Information_Remarks> _Hot_Information_Remarks;
		
		private EntitySet<Hot_Information_SubjoinProduct> _Hot_Information_SubjoinProduct;
		
		private EntitySet<Hot_Information_Topics> _Hot_Information_Topics;
		
		/// <summary>
		/// A second set of the same child type over the same key pair. Its callbacks set
		/// Hot_Information1 on the topic rather than Hot_Information, so membership here is tracked
		/// apart from _Hot_Information_Topics.
		/// </summary>
		private EntitySet<Hot_Information_Topics> _Hot_Information_Topics1;
		
		private EntitySet<Hot_Product_RecommendModule> _Hot_Product_RecommendModule;
		
		private EntitySet<Hot_Travel> _Hot_Travel;
		
		private EntitySet<VT_Advance_Order> _VT_Advance_Order;
		
		/// <summary>
		/// Value-typed fields (int, bool, DateTime, Guid) back NOT NULL columns and are sent at
		/// their defaults unless set. The nullable ones (int?, decimal?, DateTime?, Guid?) start as
		/// null and map to SQL NULL.
		/// </summary>
		private int _AdvanceDays;
		
		private string _ArriveCity;
		
		private string _Attention;
		
		private DateTime _Begintime;
		
		private string _BookingNodes;
		
		private Guid _CreateBy;
		
		private DateTime _CreateDate;
		
		private string _Departcity;
		
		private string _Department;
		
		private decimal? _Deposit;
		
		private DateTime _Endtime;
		
		private string _EntryPort;
		
		private string _ExitPort;
		
		private string _InformationName;
		
		private string _Insurance;
		
		private int? _IsHandled;
		
		private bool _IsHot;
		
		private bool _IsSpecials;
		
		private int? _IsValid;
		
		private DateTime _LatestTime;
		
		private Guid? _ModifiedBy;
		
		private DateTime? _ModifiedDate;
		
		private string _NoSellingContain;
		
		private string _Nodes;
		
		private string _OperatorInstructions;
		
		private int? _OrdersNum;
		
		private DateTime? _PManageDate;
		
		private Guid? _PManageUser;
		
		private int _PaymentType;
		
		private string _Pleased;
		
		private int _ProductType;
		
		private int? _RecommendLevel;
		
		private string _Schedule;
		
		private string _SellerQuotation;
		
		private string _SellingContain;
		
		private string _SellingPoint;
		
		private int _State;
		
		private string _Tags;
		
		private DateTime? _TestDate;
		
		private Guid? _TestUser;
		
		private string _ToCitys;
		
		private string _TopicsTags;
		
		private int _TravelDays;
		
		private int _Type;
		
		private int? _Urgency;
		
		private string _Video;
		
		private string _VideoPath;
		
		private string _Visa;
		
		private string _WarmTips;
		
		private string _WarningEmail;
		
		/// <summary>
		/// Declared last but created first in the constructor. Hot_Channels.Hot_Information adds to
		/// and removes from this set when a channel changes parent.
		/// </summary>
		private EntitySet<Hot_Channels> _Hot_Channels;
		
		public Hot_Information()
		{
			// Without these callbacks, adding a child to a set would leave that child's own
			// back-reference unset, and the two sides would disagree.
			this._Hot_Channels = new EntitySet<Hot_Channels>(new Action<Hot_Channels>(this.attach_Hot_Channels), new Action<Hot_Channels>(this.detach_Hot_Channels));
			this._Hot_Information_Browse = new EntitySet<Hot_Information_Browse>(new Action<Hot_Information_Browse>(this.attach_Hot_Information_Browse), new Action<Hot_Information_Browse>(this.detach_Hot_Information_Browse));
			this._Hot_Information_Marketing = new EntitySet<Hot_Information_Marketing>(new Action<Hot_Information_Marketing>(this.attach_Hot_Information_Marketing), new Action<Hot_Information_Marketing>(this.detach_Hot_Information_Marketing));
			this._Hot_Information_OperateHistory = new EntitySet<Hot_Information_OperateHistory>(new Action<Hot_Information_OperateHistory>(this.attach_Hot_Information_OperateHistory), new Action<Hot_Information_OperateHistory>(this.detach_Hot_Information_OperateHistory));
			this._Hot_Information_Picture = new EntitySet<Hot_Information_Picture>(new Action<Hot_Information_Picture>(this.attach_Hot_Information_Picture), new Action<Hot_Information_Picture>(this.detach_Hot_Information_Picture));
			this._Hot_Information_Remarks = new EntitySet<Hot_Information_Remarks>(new Action<Hot_Information_Remarks>(this.attach_Hot_Information_Remarks), new Action<Hot_Information_Remarks>(this.detach_Hot_Information_Remarks));
			this._Hot_Information_SubjoinProduct = new EntitySet<Hot_Information_SubjoinProduct>(new Action<Hot_Information_SubjoinProduct>(this.attach_Hot_Information_SubjoinProduct), new Action<Hot_Information_SubjoinProduct>(this.detach_Hot_Information_SubjoinProduct));
			this._Hot_Information_Topics = new EntitySet<Hot_Information_Topics>(new Action<Hot_Information_Topics>(this.attach_Hot_Information_Topics), new Action<Hot_Information_Topics>(this.detach_Hot_Information_Topics));
			// Topics1 gets its own callback pair, so the set a topic is added to decides whether
			// Hot_Information or Hot_Information1 is set on it.
			this._Hot_Information_Topics1 = new EntitySet<Hot_Information_Topics>(new Action<Hot_Information_Topics>(this.attach_Hot_Information_Topics1), new Action<Hot_Information_Topics>(this.detach_Hot_Information_Topics1));
			this._Hot_Product_RecommendModule = new EntitySet<Hot_Product_RecommendModule>(new Action<Hot_Product_RecommendModule>(this.attach_Hot_Product_RecommendModule), new Action<Hot_Product_RecommendModule>(this.detach_Hot_Product_RecommendModule));
			this._Hot_Travel = new EntitySet<Hot_Travel>(new Action<Hot_Travel>(this.attach_Hot_Travel), new Action<Hot_Travel>(this.detach_Hot_Travel));
			this._VT_Advance_Order = new EntitySet<VT_Advance_Order>(new Action<VT_Advance_Order>(this.attach_VT_Advance_Order), new Action<VT_Advance_Order>(this.detach_VT_Advance_Order));
		}
		
		/// <summary>
		/// IDENTITY primary key: the database generates it and AutoSync.OnInsert reads it back
		/// after the insert, so a new object reads 0 until SubmitChanges has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InformationId
		{
			get
			{
				return this._InformationId;
			}
			set
			{
				// Equal values are ignored: re-setting the current value raises neither event and
				// gives the tracker nothing to record.
				if ((this._InformationId != value))
				{
					this.SendPropertyChanging();
					this._InformationId = value;
					this.SendPropertyChanged("InformationId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, yet the field starts as null, so a new row
		/// needs a code before insert. Changing it here does not touch the key columns of children
		/// already in the sets.
		/// </summary>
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
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		/// <summary>
		/// No IsForeignKey on this side, so this row is the parent. Browse rows whose
		/// InformationCode equals this row's InformationCode fill the set when it is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Browse", Storage="_Hot_Information_Browse", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Browse> Hot_Information_Browse
		{
			get
			{
				return this._Hot_Information_Browse;
			}
			set
			{
				// Assign replaces the contents rather than the instance, so each removed item goes
				// through the detach callback and each new one through attach.
				this._Hot_Information_Browse.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Marketing", Storage="_Hot_Information_Marketing", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Marketing> Hot_Information_Marketing
		{
			get
			{
				return this._Hot_Information_Marketing;
			}
			set
			{
				this._Hot_Information_Marketing.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_OperateHistory", Storage="_Hot_Information_OperateHistory", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_OperateHistory> Hot_Information_OperateHistory
		{
			get
			{
				return this._Hot_Information_OperateHistory;
			}
			set
			{
				this._Hot_Information_OperateHistory.Assign(value);
			}
		}
		
		/// <summary>
		/// The child's key member is named InofrmationNum; OtherKey must name that member exactly
		/// as the child type spells it for the mapping to resolve.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Picture", Storage="_Hot_Information_Picture", ThisKey="InformationCode", OtherKey="InofrmationNum")]
		public EntitySet<Hot_Information_Picture> Hot_Information_Picture
		{
			get
			{
				return this._Hot_Information_Picture;
			}
			set
			{
				this._Hot_Information_Picture.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Remarks", Storage="_Hot_Information_Remarks", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Remarks> Hot_Information_Remarks
		{
			get
			{
				return this._Hot_Information_Remarks;
			}
			set
			{
				this._Hot_Information_Remarks.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched against the child's InfomationCode member, spelled as it is on the child type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_SubjoinProduct", Storage="_Hot_Information_SubjoinProduct", ThisKey="InformationCode", OtherKey="InfomationCode")]
		public EntitySet<Hot_Information_SubjoinProduct> Hot_Information_SubjoinProduct
		{
			get
			{
				return this._Hot_Information_SubjoinProduct;
			}
			set
			{
				this._Hot_Information_SubjoinProduct.Assign(value);
			}
		}
		
		/// <summary>
		/// Topics and Topics1 both match InformationCode to InformationCode, so both can load the
		/// same topic rows. They differ only in which back-reference their callbacks set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Topics", Storage="_Hot_Information_Topics", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Topics> Hot_Information_Topics
		{
			get
			{
				return this._Hot_Information_Topics;
			}
			set
			{
				this._Hot_Information_Topics.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Topics1", Storage="_Hot_Information_Topics1", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Topics> Hot_Information_Topics1
		{
			get
			{
				return this._Hot_Information_Topics1;
			}
			set
			{
				this._Hot_Information_Topics1.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the child column is ProductCode: recommend-module rows whose ProductCode equals
		/// this InformationCode belong to the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Product_RecommendModule", Storage="_Hot_Product_RecommendModule", ThisKey="InformationCode", OtherKey="ProductCode")]
		public EntitySet<Hot_Product_RecommendModule> Hot_Product_RecommendModule
		{
			get
			{
				return this._Hot_Product_RecommendModule;
			}
			set
			{
				this._Hot_Product_RecommendModule.Assign(value);
			}
		}
		
		/// <summary>
		/// Matched on the child's InformationNum, the same column name Hot_Channels uses for this
		/// code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Travel", Storage="_Hot_Travel", ThisKey="InformationCode", OtherKey="InformationNum")]
		public EntitySet<Hot_Travel> Hot_Travel
		{
			get
			{
				return this._Hot_Travel;
			}
			set
			{
				this._Hot_Travel.Assign(value);
			}
		}
		
		/// <summary>
		/// Advance orders link through ProductCode, like the recommend modules; an order whose
		/// ProductCode equals this InformationCode appears here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_VT_Advance_Order", Storage="_VT_Advance_Order", ThisKey="InformationCode", OtherKey="ProductCode")]
		public EntitySet<VT_Advance_Order> VT_Advance_Order
		{
			get
			{
				return this._VT_Advance_Order;
			}
			set
			{
				this._VT_Advance_Order.Assign(value);
			}
		}
		
		/// <summary>
		/// A NOT NULL int: a new object sends 0 unless set, and the setter accepts any int,
		/// negative values included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvanceDays", DbType="Int NOT NULL")]
		public int AdvanceDays
		{
			get
			{
				return this._AdvanceDays;
			}
			set
			{
				if ((this._AdvanceDays != value))
				{
					this.SendPropertyChanging();
					this._AdvanceDays = value;
					this.SendPropertyChanged("AdvanceDays");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) bounds the length on the database side only; the setter takes any string,
		/// and null is allowed because the column has no NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArriveCity", DbType="VarChar(200)")]
		public string ArriveCity
		{
			get
			{
				return this._ArriveCity;
			}
			set
			{
				if ((this._ArriveCity != value))
				{
					this.SendPropertyChanging();
					this._ArriveCity = value;
					this.SendPropertyChanged("ArriveCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attention", DbType="VarChar(200)")]
		public string Attention
		{
			get
			{
				return this._Attention;
			}
			set
			{
				if ((this._Attention != value))
				{
					this.SendPropertyChanging();
					this._Attention = value;
					this.SendPropertyChanged("Attention");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL DateTime: if left unset, DateTime.MinValue (year 1) is sent. That is earlier
		/// than the earliest value a SQL Server datetime holds (1753), so the insert fails; set
		/// this before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Begintime", DbType="DateTime NOT NULL")]
		public DateTime Begintime
		{
			get
			{
				return this._Begintime;
			}
			set
			{
				if ((this._Begintime != value))
				{
					this.SendPropertyChanging();
					this._Begintime = value;
					this.SendPropertyChanged("Begintime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingNodes", DbType="VarChar(200)")]
		public string BookingNodes
		{
			get
			{
				return this._BookingNodes;
			}
			set
			{
				if ((this._BookingNodes != value))
				{
					this.SendPropertyChanging();
					this._BookingNodes = value;
					this.SendPropertyChanged("BookingNodes");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable Guid on a UniqueIdentifier NOT NULL column; unlike ModifiedBy, it cannot
		/// hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public Guid CreateBy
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
		
		/// <summary>
		/// Same rule as Begintime: must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departcity", DbType="VarChar(200)")]
		public string Departcity
		{
			get
			{
				return this._Departcity;
			}
			set
			{
				if ((this._Departcity != value))
				{
					this.SendPropertyChanging();
					this._Departcity = value;
					this.SendPropertyChanged("Departcity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="VarChar(200)")]
		public string Department
		{
			get
			{
				return this._Department;
			}
			set
			{
				if ((this._Department != value))
				{
					this.SendPropertyChanging();
					this._Department = value;
					this.SendPropertyChanged("Department");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the point; being nullable, null stores SQL NULL
		/// rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deposit", DbType="Decimal(18,2)")]
		public decimal? Deposit
		{
			get
			{
				return this._Deposit;
			}
			set
			{
				// Lifted comparison on the nullable: going from null to 0 counts as a change and
				// raises both events, while null to null does not.
				if ((this._Deposit != value))
				{
					this.SendPropertyChanging();
					this._Deposit = value;
					this.SendPropertyChanged("Deposit");
				}
			}
		}
		
		/// <summary>
		/// Has the same unset-value limit as Begintime. Nothing in this class checks that it falls
		/// after Begintime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endtime", DbType="DateTime NOT NULL")]
		public DateTime Endtime
		{
			get
			{
				return this._Endtime;
			}
			set
			{
				if ((this._Endtime != value))
				{
					this.SendPropertyChanging();
					this._Endtime = value;
					this.SendPropertyChanged("Endtime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryPort", DbType="VarChar(200)")]
		public string EntryPort
		{
			get
			{
				return this._EntryPort;
			}
			set
			{
				if ((this._EntryPort != value))
				{
					this.SendPropertyChanging();
					this._EntryPort = value;
					this.SendPropertyChanged("EntryPort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExitPort", DbType="VarChar(200)")]
		public string ExitPort
		{
			get
			{
				return this._ExitPort;
			}
			set
			{
				if ((this._ExitPort != value))
				{
					this.SendPropertyChanging();
					this._ExitPort = value;
					this.SendPropertyChanged("ExitPort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationName", DbType="VarChar(200)")]
		public string InformationName
		{
			get
			{
				return this._InformationName;
			}
			set
			{
				if ((this._InformationName != value))
				{
					this.SendPropertyChanging();
					this._InformationName = value;
					this.SendPropertyChanged("InformationName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Insurance", DbType="VarChar(200)")]
		public string Insurance
		{
			get
			{
				return this._Insurance;
			}
			set
			{
				if ((this._Insurance != value))
				{
					this.SendPropertyChanging();
					this._Insurance = value;
					this.SendPropertyChanged("Insurance");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column rather than Bit: any int value or null is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHandled", DbType="Int")]
		public int? IsHandled
		{
			get
			{
				return this._IsHandled;
			}
			set
			{
				if ((this._IsHandled != value))
				{
					this.SendPropertyChanging();
					this._IsHandled = value;
					this.SendPropertyChanged("IsHandled");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool; a new object stores false unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHot", DbType="Bit NOT NULL")]
		public bool IsHot
		{
			get
			{
				return this._IsHot;
			}
			set
			{
				if ((this._IsHot != value))
				{
					this.SendPropertyChanging();
					this._IsHot = value;
					this.SendPropertyChanged("IsHot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpecials", DbType="Bit NOT NULL")]
		public bool IsSpecials
		{
			get
			{
				return this._IsSpecials;
			}
			set
			{
				if ((this._IsSpecials != value))
				{
					this.SendPropertyChanging();
					this._IsSpecials = value;
					this.SendPropertyChanged("IsSpecials");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int, like IsHandled, so null is a state distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int")]
		public int? IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL, so Begintime's rule about unset values applies here too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LatestTime", DbType="DateTime NOT NULL")]
		public DateTime LatestTime
		{
			get
			{
				return this._LatestTime;
			}
			set
			{
				if ((this._LatestTime != value))
				{
					this.SendPropertyChanging();
					this._LatestTime = value;
					this.SendPropertyChanged("LatestTime");
				}
			}
		}
		
		/// <summary>
		/// Unlike CreateBy, null is accepted here and stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="UniqueIdentifier")]
		public Guid? ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// A DateTime? column, so leaving it null avoids the DateTime.MinValue limit that the NOT
		/// NULL date columns have.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public DateTime? ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoSellingContain", DbType="VarChar(200)")]
		public string NoSellingContain
		{
			get
			{
				return this._NoSellingContain;
			}
			set
			{
				if ((this._NoSellingContain != value))
				{
					this.SendPropertyChanging();
					this._NoSellingContain = value;
					this.SendPropertyChanged("NoSellingContain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nodes", DbType="VarChar(200)")]
		public string Nodes
		{
			get
			{
				return this._Nodes;
			}
			set
			{
				if ((this._Nodes != value))
				{
					this.SendPropertyChanging();
					this._Nodes = value;
					this.SendPropertyChanged("Nodes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorInstructions", DbType="VarChar(200)")]
		public string OperatorInstructions
		{
			get
			{
				return this._OperatorInstructions;
			}
			set
			{
				if ((this._OperatorInstructions != value))
				{
					this.SendPropertyChanging();
					this._OperatorInstructions = value;
					this.SendPropertyChanged("OperatorInstructions");
				}
			}
		}
		
		/// <summary>
		/// A stored count: nothing in this class derives it from VT_Advance_Order or any other set,
		/// so it changes only when assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersNum", DbType="Int")]
		public int? OrdersNum
		{
			get
			{
				return this._OrdersNum;
			}
			set
			{
				if ((this._OrdersNum != value))
				{
					this.SendPropertyChanging();
					this._OrdersNum = value;
					this.SendPropertyChanged("OrdersNum");
				}
			}
		}
		
		/// <summary>
		/// PManageDate and PManageUser are independent nullable columns; setting one leaves the
		/// other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PManageDate", DbType="DateTime")]
		public DateTime? PManageDate
		{
			get
			{
				return this._PManageDate;
			}
			set
			{
				if ((this._PManageDate != value))
				{
					this.SendPropertyChanging();
					this._PManageDate = value;
					this.SendPropertyChanged("PManageDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PManageUser", DbType="UniqueIdentifier")]
		public Guid? PManageUser
		{
			get
			{
				return this._PManageUser;
			}
			set
			{
				if ((this._PManageUser != value))
				{
					this.SendPropertyChanging();
					this._PManageUser = value;
					this.SendPropertyChanged("PManageUser");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL int code; this class defines no allowed values, so any int is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentType", DbType="Int NOT NULL")]
		public int PaymentType
		{
			get
			{
				return this._PaymentType;
			}
			set
			{
				if ((this._PaymentType != value))
				{
					this.SendPropertyChanging();
					this._PaymentType = value;
					this.SendPropertyChanged("PaymentType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pleased", DbType="VarChar(200)")]
		public string Pleased
		{
			get
			{
				return this._Pleased;
			}
			set
			{
				if ((this._Pleased != value))
				{
					this.SendPropertyChanging();
					this._Pleased = value;
					this.SendPropertyChanged("Pleased");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductType", DbType="Int NOT NULL")]
		public int ProductType
		{
			get
			{
				return this._ProductType;
			}
			set
			{
				if ((this._ProductType != value))
				{
					this.SendPropertyChanging();
					this._ProductType = value;
					this.SendPropertyChanged("ProductType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendLevel", DbType="Int")]
		public int? RecommendLevel
		{
			get
			{
				return this._RecommendLevel;
			}
			set
			{
				if ((this._RecommendLevel != value))
				{
					this.SendPropertyChanging();
					this._RecommendLevel = value;
					this.SendPropertyChanged("RecommendLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule", DbType="VarChar(200)")]
		public string Schedule
		{
			get
			{
				return this._Schedule;
			}
			set
			{
				if ((this._Schedule != value))
				{
					this.SendPropertyChanging();
					this._Schedule = value;
					this.SendPropertyChanged("Schedule");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellerQuotation", DbType="VarChar(200)")]
		public string SellerQuotation
		{
			get
			{
				return this._SellerQuotation;
			}
			set
			{
				if ((this._SellerQuotation != value))
				{
					this.SendPropertyChanging();
					this._SellerQuotation = value;
					this.SendPropertyChanged("SellerQuotation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingContain", DbType="VarChar(200)")]
		public string SellingContain
		{
			get
			{
				return this._SellingContain;
			}
			set
			{
				if ((this._SellingContain != value))
				{
					this.SendPropertyChanging();
					this._SellingContain = value;
					this.SendPropertyChanged("SellingContain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingPoint", DbType="VarChar(200)")]
		public string SellingPoint
		{
			get
			{
				return this._SellingPoint;
			}
			set
			{
				if ((this._SellingPoint != value))
				{
					this.SendPropertyChanging();
					this._SellingPoint = value;
					this.SendPropertyChanged("SellingPoint");
				}
			}
		}
		
		/// <summary>
		/// Like PaymentType, a NOT NULL int with no range applied here; a new object carries 0.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tags", DbType="VarChar(200)")]
		public string Tags
		{
			get
			{
				return this._Tags;
			}
			set
			{
				if ((this._Tags != value))
				{
					this.SendPropertyChanging();
					this._Tags = value;
					this.SendPropertyChanged("Tags");
				}
			}
		}
		
		/// <summary>
		/// TestDate and TestUser, like the PManage pair, are set separately; neither setter fills
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestDate", DbType="DateTime")]
		public DateTime? TestDate
		{
			get
			{
				return this._TestDate;
			}
			set
			{
				if ((this._TestDate != value))
				{
					this.SendPropertyChanging();
					this._TestDate = value;
					this.SendPropertyChanged("TestDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestUser", DbType="UniqueIdentifier")]
		public Guid? TestUser
		{
			get
			{
				return this._TestUser;
			}
			set
			{
				if ((this._TestUser != value))
				{
					this.SendPropertyChanging();
					this._TestUser = value;
					this.SendPropertyChanged("TestUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToCitys", DbType="VarChar(200)")]
		public string ToCitys
		{
			get
			{
				return this._ToCitys;
			}
			set
			{
				if ((this._ToCitys != value))
				{
					this.SendPropertyChanging();
					this._ToCitys = value;
					this.SendPropertyChanged("ToCitys");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicsTags", DbType="VarChar(200)")]
		public string TopicsTags
		{
			get
			{
				return this._TopicsTags;
			}
			set
			{
				if ((this._TopicsTags != value))
				{
					this.SendPropertyChanging();
					this._TopicsTags = value;
					this.SendPropertyChanged("TopicsTags");
				}
			}
		}
		
		/// <summary>
		/// Not derived from Begintime and Endtime; it holds whatever was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelDays", DbType="Int NOT NULL")]
		public int TravelDays
		{
			get
			{
				return this._TravelDays;
			}
			set
			{
				if ((this._TravelDays != value))
				{
					this.SendPropertyChanging();
					this._TravelDays = value;
					this.SendPropertyChanged("TravelDays");
				}
			}
		}
		
		/// <summary>
		/// Within this class, an unqualified Type resolves to this int property rather than
		/// System.Type; the mapping attributes avoid the clash by using global:: names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgency", DbType="Int")]
		public int? Urgency
		{
			get
			{
				return this._Urgency;
			}
			set
			{
				if ((this._Urgency != value))
				{
					this.SendPropertyChanging();
					this._Urgency = value;
					this.SendPropertyChanged("Urgency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Video", DbType="VarChar(200)")]
		public string Video
		{
			get
			{
				return this._Video;
			}
			set
			{
				if ((this._Video != value))
				{
					this.SendPropertyChanging();
					this._Video = value;
					this.SendPropertyChanged("Video");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VideoPath", DbType="VarChar(200)")]
		public string VideoPath
		{
			get
			{
				return this._VideoPath;
			}
			set
			{
				if ((this._VideoPath != value))
				{
					this.SendPropertyChanging();
					this._VideoPath = value;
					this.SendPropertyChanged("VideoPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visa", DbType="VarChar(200)")]
		public string Visa
		{
			get
			{
				return this._Visa;
			}
			set
			{
				if ((this._Visa != value))
				{
					this.SendPropertyChanging();
					this._Visa = value;
					this.SendPropertyChanged("Visa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarmTips", DbType="VarChar(200)")]
		public string WarmTips
		{
			get
			{
				return this._WarmTips;
			}
			set
			{
				if ((this._WarmTips != value))
				{
					this.SendPropertyChanging();
					this._WarmTips = value;
					this.SendPropertyChanged("WarmTips");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) text; the setter applies no format check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarningEmail", DbType="VarChar(200)")]
		public string WarningEmail
		{
			get
			{
				return this._WarningEmail;
			}
			set
			{
				if ((this._WarningEmail != value))
				{
					this.SendPropertyChanging();
					this._WarningEmail = value;
					this.SendPropertyChanged("WarningEmail");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the relation whose child side is Hot_Channels.Hot_Information: same Name,
		/// with the keys swapped. LINQ to SQL pairs the two attributes by that Name, so they must
		/// agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Channels", Storage="_Hot_Channels", ThisKey="InformationCode", OtherKey="InformationNum")]
		public EntitySet<Hot_Channels> Hot_Channels
		{
			get
			{
				return this._Hot_Channels;
			}
			set
			{
				// Example: assigning a new list first clears the set. Each old channel's detach
				// runs its Hot_Information setter with null, which also nulls its InformationNum.
				// Then each new channel is attached and takes this InformationCode.
				this._Hot_Channels.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every scalar change and by each attach and detach callback, so the tracker
		/// sees this row as changing even when only a child set moved.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a fresh args object carries the exact property name, so
		/// bindings can refresh a single column.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs while a browse row is being added; pointing its Hot_Information here keeps the
		/// child's reference matching the set it sits in.
		/// </summary>
		private void attach_Hot_Information_Browse(Hot_Information_Browse entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		/// <summary>
		/// Also runs for each row Assign removes, clearing that row's reference to this parent.
		/// </summary>
		private void detach_Hot_Information_Browse(Hot_Information_Browse entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Marketing(Hot_Information_Marketing entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Marketing(Hot_Information_Marketing entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_OperateHistory(Hot_Information_OperateHistory entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_OperateHistory(Hot_Information_OperateHistory entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Picture(Hot_Information_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Picture(Hot_Information_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Remarks(Hot_Information_Remarks entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Remarks(Hot_Information_Remarks entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_SubjoinProduct(Hot_Information_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_SubjoinProduct(Hot_Information_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Topics(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Topics(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		/// <summary>
		/// Sets Hot_Information1, not Hot_Information, so adding a topic to Topics1 leaves its
		/// Hot_Information reference as it was.
		/// </summary>
		private void attach_Hot_Information_Topics1(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information1 = this;
		}
		
		private void detach_Hot_Information_Topics1(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information1 = null;
		}
		
		private void attach_Hot_Product_RecommendModule(Hot_Product_RecommendModule entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Product_RecommendModule(Hot_Product_RecommendModule entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Travel(Hot_Travel entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Travel(Hot_Travel entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		/// <summary>
		/// Advance orders are wired the same way as the other children, through the order's
		/// Hot_Information reference.
		/// </summary>
		private void attach_VT_Advance_Order(VT_Advance_Order entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_VT_Advance_Order(VT_Advance_Order entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		/// <summary>
		/// The channel's setter, shown in Hot_Channels, takes the channel out of any previous
		/// parent's set and copies this InformationCode into its InformationNum.
		/// </summary>
		private void attach_Hot_Channels(Hot_Channels entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		/// <summary>
		/// Clearing the channel's reference also sets its InformationNum to null, so a removed
		/// channel no longer matches any parent by key.
		/// </summary>
		private void detach_Hot_Channels(Hot_Channels entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
	}
}
#pragma warning restore 1591
