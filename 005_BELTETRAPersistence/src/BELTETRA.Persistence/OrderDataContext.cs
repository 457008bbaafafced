/*
 * Maps database rows to C# objects with LINQ to SQL. Two entity classes mirror the member level
 * rule and member card tables, and two DataContext classes hand out typed Table<T> query roots for
 * the member and hotel schemas. Each entity setter raises PropertyChanging, stores the value, then
 * raises PropertyChanged. The context's change tracker uses these events to detect edits, and the
 * next SubmitChanges writes them back. A level rule also holds a set of linked accounts, and its
 * attach and detach callbacks keep each account's back-reference in step as the set is edited.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using BELTETRA.Persistence.Ticket;

namespace BELTETRA.Persistence
{
    /// <summary>
    /// Entity for one row of dbo.Mem_LevelRule. It has no constructor parameters, so LINQ to SQL
    /// can create it when reading rows, and it raises change events from every column setter so a
    /// tracking DataContext knows which columns to include in an UPDATE.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Mem_LevelRule")]
    public class Mem_LevelRule : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Backing fields named in each ColumnAttribute's Storage value. LINQ to SQL reads and
        /// writes these fields directly when loading rows, so loading does not raise change events.
        /// </summary>
        private int _Id;

        private string _LevelName;

        private System.Nullable<int> _Points;

        private System.Nullable<decimal> _Amount;

        private System.Nullable<int> _Sort;

        private string _CreatedBy;

        private System.DateTime _CreatedDate;

        private string _ModifiedBy;

        private System.Nullable<System.DateTime> _ModifiedDate;

        private int _IsValid;

        /// <summary>
        /// Holds the accounts whose LevelId matches this rule's Id. It is created once in the
        /// constructor and is never replaced, so the attach and detach callbacks stay wired for the
        /// object's whole life.
        /// </summary>
        private EntitySet<Mem_Account> _Mem_Account;


        public Mem_LevelRule()
        {
            // The set must exist before any code touches Mem_Account. The two callbacks run
            // whenever an account is added to or removed from the set, and they update that
            // account's side of the link.
            this._Mem_Account = new EntitySet<Mem_Account>(new Action<Mem_Account>(this.attach_Mem_Account), new Action<Mem_Account>(this.detach_Mem_Account));
        }


        /// <summary>
        /// A DataContext subscribes to these events on attached entities. PropertyChanging fires
        /// before a field changes, which lets the tracker keep the original values that the UPDATE
        /// compares against.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The database assigns this IDENTITY key on insert, and LINQ to SQL reads it back into _Id
        /// after SubmitChanges. On a new object it stays 0 until then, so it must not be used as a
        /// key before the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the value the field already holds returns without raising either
                // event, so a no-op assignment does not mark the entity as changed.
                if ((this._Id != value))
                {
                    // The order matters: Changing comes before the assignment so listeners can
                    // still see the old value, and Changed comes after so they see the new one.
                    this.SendPropertyChanging("Id");
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL and holds at most 20 Unicode characters. A null or longer value
        /// is not rejected here but fails when SubmitChanges runs the SQL statement.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevelName", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string LevelName
        {
            get
            {
                return this._LevelName;
            }
            set
            {
                if ((this._LevelName != value))
                {
                    this.SendPropertyChanging("LevelName");
                    this._LevelName = value;
                    this.SendPropertyChanged("LevelName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Points", DbType = "Int")]
        public System.Nullable<int> Points
        {
            get
            {
                return this._Points;
            }
            set
            {
                // This uses the lifted nullable comparison: null compared with null counts as
                // equal and raises nothing, while null compared with 5 counts as different and
                // raises both events.
                if ((this._Points != value))
                {
                    this.SendPropertyChanging("Points");
                    this._Points = value;
                    this.SendPropertyChanged("Points");
                }
            }
        }

        /// <summary>
        /// Decimal(8,2) holds six digits before the point and two after, so the largest value is
        /// 999999.99. A value such as 1234567.00 needs seven integer digits and fails at submit
        /// time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "Decimal(8,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m counts as
                // equal and raises no events. The stored scale of the in-memory value then stays
                // as it was.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging("Amount");
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// The column is nullable, so null and 0 are different values. Setting 0 on a rule whose
        /// Sort is null counts as a change and is written out on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sort", DbType = "Int")]
        public System.Nullable<int> Sort
        {
            get
            {
                return this._Sort;
            }
            set
            {
                if ((this._Sort != value))
                {
                    this.SendPropertyChanging("Sort");
                    this._Sort = value;
                    this.SendPropertyChanged("Sort");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedBy", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                if ((this._CreatedBy != value))
                {
                    this.SendPropertyChanging("CreatedBy");
                    this._CreatedBy = value;
                    this.SendPropertyChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL, and a new object starts with DateTime.MinValue. That date is
        /// earlier than the SQL DateTime type accepts, so callers must set it before inserting, or
        /// the insert fails.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedDate", DbType = "DateTime NOT NULL")]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if ((this._CreatedDate != value))
                {
                    this.SendPropertyChanging("CreatedDate");
                    this._CreatedDate = value;
                    this.SendPropertyChanged("CreatedDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModifiedBy", DbType = "VarChar(50)")]
        public string ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                if ((this._ModifiedBy != value))
                {
                    this.SendPropertyChanging("ModifiedBy");
                    this._ModifiedBy = value;
                    this.SendPropertyChanged("ModifiedBy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModifiedDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ModifiedDate
        {
            get
            {
                return this._ModifiedDate;
            }
            set
            {
                if ((this._ModifiedDate != value))
                {
                    this.SendPropertyChanging("ModifiedDate");
                    this._ModifiedDate = value;
                    this.SendPropertyChanged("ModifiedDate");
                }
            }
        }

        /// <summary>
        /// A non-nullable int that starts at 0 on a new object. Unless a caller sets it, an
        /// inserted rule stores 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsValid", DbType = "Int NOT NULL")]
        public int IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                if ((this._IsValid != value))
                {
                    this.SendPropertyChanging("IsValid");
                    this._IsValid = value;
                    this.SendPropertyChanged("IsValid");
                }
            }
        }

        /// <summary>
        /// Links this rule's Id to Mem_Account.LevelId as a one-to-many relation. When the rule is
        /// attached to a context, the accounts are loaded from the database the first time the set
        /// is enumerated.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Mem_LevelRule_Mem_Account", Storage = "_Mem_Account", ThisKey = "Id", OtherKey = "LevelId")]
        public EntitySet<Mem_Account> Mem_Account
        {
            get
            {
                return this._Mem_Account;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the set object
                // itself. Each account removed goes through detach_Mem_Account, and each account
                // added goes through attach_Mem_Account.
                this._Mem_Account.Assign(value);
            }
        }


        /// <summary>
        /// Protected and virtual, so a subclass can add work around the notification. With no
        /// subscribers, the event field is null and the call does nothing.
        /// </summary>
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
        /// Runs when an account enters the set. It first reports a change on Mem_Account so the
        /// tracker records this rule as modified, then points the account's Mem_LevelRule reference
        /// back at this rule. No PropertyChanged follows.
        /// </summary>
        private void attach_Mem_Account(Mem_Account entity)
        {
            this.SendPropertyChanging("Mem_Account");
            entity.Mem_LevelRule = this;
        }

        /// <summary>
        /// Runs when an account leaves the set. It reports the change in the same way, then clears
        /// the account's reference to this rule.
        /// </summary>
        private void detach_Mem_Account(Mem_Account entity)
        {
            this.SendPropertyChanging("Mem_Account");
            entity.Mem_LevelRule = null;
        }
    }

    /// <summary>
    /// Entity for one row of dbo.Mem_Card. It follows the same setter and event pattern as
    /// Mem_LevelRule but has no association members, so links to other rows go only through plain
    /// column values such as AccountId.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Mem_Card")]
    public class Mem_Card : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _Id;

        private string _CardNo;

        private string _AccountId;

        private string _CheckCode;

        private int _IsUsed;

        private int _State;

        private int _Source;

        private string _Remark;

        private System.Nullable<System.DateTime> _SendDate;

        private System.Nullable<System.DateTime> _ReceiveDate;

        private string _CreatedBy;

        private System.DateTime _CreatedDate;

        private string _ModifiedBy;

        private System.Nullable<System.DateTime> _ModifiedDate;


        /// <summary>
        /// There are no collections to create, so the constructor is empty. Every field keeps its
        /// default: null for strings, 0 for the int columns, and null for the nullable dates.
        /// </summary>
        public Mem_Card()
        {
        }


        public event PropertyChangingEventHandler PropertyChanging;


        public event PropertyChangedEventHandler PropertyChanged;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging("Id");
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// CardNo and CheckCode are both NOT NULL VarChar(50) columns. A new card needs both set
        /// before it is inserted; a null value or one longer than 50 characters makes the submit
        /// fail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CardNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CardNo
        {
            get
            {
                return this._CardNo;
            }
            set
            {
                if ((this._CardNo != value))
                {
                    this.SendPropertyChanging("CardNo");
                    this._CardNo = value;
                    this.SendPropertyChanged("CardNo");
                }
            }
        }

        /// <summary>
        /// Char(10) is a fixed-length column, so SQL Server pads shorter stored values with
        /// trailing spaces. A value read back can therefore differ from the shorter string that was
        /// written, and this setter's comparison then sees them as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccountId", DbType = "Char(10)")]
        public string AccountId
        {
            get
            {
                return this._AccountId;
            }
            set
            {
                if ((this._AccountId != value))
                {
                    this.SendPropertyChanging("AccountId");
                    this._AccountId = value;
                    this.SendPropertyChanged("AccountId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckCode", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CheckCode
        {
            get
            {
                return this._CheckCode;
            }
            set
            {
                if ((this._CheckCode != value))
                {
                    this.SendPropertyChanging("CheckCode");
                    this._CheckCode = value;
                    this.SendPropertyChanged("CheckCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsUsed", DbType = "Int NOT NULL")]
        public int IsUsed
        {
            get
            {
                return this._IsUsed;
            }
            set
            {
                if ((this._IsUsed != value))
                {
                    this.SendPropertyChanging("IsUsed");
                    this._IsUsed = value;
                    this.SendPropertyChanged("IsUsed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_State", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging("State");
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Source", DbType = "Int NOT NULL")]
        public int Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                if ((this._Source != value))
                {
                    this.SendPropertyChanging("Source");
                    this._Source = value;
                    this.SendPropertyChanged("Source");
                }
            }
        }

        /// <summary>
        /// Text columns cannot be compared in a SQL WHERE clause, so UpdateCheck.Never leaves
        /// Remark out of the optimistic concurrency check that the other mapped columns take part
        /// in during UPDATE and DELETE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Remark", DbType = "Text", CanBeNull = true, UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging("Remark");
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }

        /// <summary>
        /// SendDate and ReceiveDate are nullable, so a card can be stored with neither date set;
        /// only the columns marked NOT NULL must be filled before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SendDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SendDate
        {
            get
            {
                return this._SendDate;
            }
            set
            {
                if ((this._SendDate != value))
                {
                    this.SendPropertyChanging("SendDate");
                    this._SendDate = value;
                    this.SendPropertyChanged("SendDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReceiveDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ReceiveDate
        {
            get
            {
                return this._ReceiveDate;
            }
            set
            {
                if ((this._ReceiveDate != value))
                {
                    this.SendPropertyChanging("ReceiveDate");
                    this._ReceiveDate = value;
                    this.SendPropertyChanged("ReceiveDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedBy", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                if ((this._CreatedBy != value))
                {
                    this.SendPropertyChanging("CreatedBy");
                    this._CreatedBy = value;
                    this.SendPropertyChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// As on Mem_LevelRule, this column is NOT NULL and the starting DateTime.MinValue is out
        /// of range for SQL DateTime, so it must be set before the card is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedDate", DbType = "DateTime NOT NULL")]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._CreatedDate;
            }
            set
            {
                if ((this._CreatedDate != value))
                {
                    this.SendPropertyChanging("CreatedDate");
                    this._CreatedDate = value;
                    this.SendPropertyChanged("CreatedDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModifiedBy", DbType = "VarChar(50)")]
        public string ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                if ((this._ModifiedBy != value))
                {
                    this.SendPropertyChanging("ModifiedBy");
                    this._ModifiedBy = value;
                    this.SendPropertyChanged("ModifiedBy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModifiedDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ModifiedDate
        {
            get
            {
                return this._ModifiedDate;
            }
            set
            {
                if ((this._ModifiedDate != value))
                {
                    this.SendPropertyChanging("ModifiedDate");
                    this._ModifiedDate = value;
                    this.SendPropertyChanged("ModifiedDate");
                }
            }
        }

        /// <summary>
        /// Same notification helpers as the level rule. Each class keeps its own copy, so changing
        /// one does not affect the other.
        /// </summary>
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
    }

#pragma warning restore 1591
    /// <summary>
    /// Member-schema context for the database named CCTDB. It also implements IUnitOfWork, so
    /// callers can use it through that interface. Changes made through its tables are held in
    /// memory until SubmitChanges sends them in one batch.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "CCTDB")]
    public class MemberDataContext : System.Data.Linq.DataContext, BELTETRA.Core.Linq.IUnitOfWork
    {
        /// <summary>
        /// Reads the connection string from the application settings, so the CCTDBConnectionString
        /// setting must be present for this constructor to connect.
        /// </summary>
        public MemberDataContext() :
                base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString)
        {
        }

        /// <summary>
        /// This overload and the IDbConnection one pass no mapping source, so the base DataContext
        /// picks its default attribute-based mapping from this class's attributes.
        /// </summary>
        public MemberDataContext(string connection) :
                base(connection)
        {
        }

        public MemberDataContext(System.Data.IDbConnection connection) :
                base(connection)
        {
        }

        /// <summary>
        /// These overloads let a caller supply a different MappingSource, for example one built
        /// from an external mapping file, in place of the attributes.
        /// </summary>
        public MemberDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public MemberDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable&lt;T&gt; for its entity type. Queries built from the
        /// result are deferred and run only when enumerated, and they run against this context's
        /// connection and change tracker.
        /// </summary>
        public System.Data.Linq.Table<Mem_RuleDateMapping> Mem_RuleDateMapping
        {
            get
            {
                return this.GetTable<Mem_RuleDateMapping>();
            }
        }

        public System.Data.Linq.Table<Mem_RuleDetail> Mem_RuleDetail
        {
            get
            {
                return this.GetTable<Mem_RuleDetail>();
            }
        }

        public System.Data.Linq.Table<Mem_RuleProductMapping> Mem_RuleProductMapping
        {
            get
            {
                return this.GetTable<Mem_RuleProductMapping>();
            }
        }

        public System.Data.Linq.Table<Sys_Sequence> Sys_Sequence
        {
            get
            {
                return this.GetTable<Sys_Sequence>();
            }
        }

        public System.Data.Linq.Table<His_GenSequence> His_GenSequence
        {
            get
            {
                return this.GetTable<His_GenSequence>();
            }
        }

        public System.Data.Linq.Table<His_MemberCashEvent> His_MemberCashEvent
        {
            get
            {
                return this.GetTable<His_MemberCashEvent>();
            }
        }

        /// <summary>
        /// Rows read through this table are tracked by this context. Editing a returned
        /// Mem_LevelRule raises the events that SubmitChanges later turns into an UPDATE.
        /// </summary>
        public System.Data.Linq.Table<Mem_LevelRule> Mem_LevelRule
        {
            get
            {
                return this.GetTable<Mem_LevelRule>();
            }
        }

        public System.Data.Linq.Table<Mem_AddressList> Mem_AddressList
        {
            get
            {
                return this.GetTable<Mem_AddressList>();
            }
        }

        public System.Data.Linq.Table<Mem_Card> Mem_Card
        {
            get
            {
                return this.GetTable<Mem_Card>();
            }
        }

        public System.Data.Linq.Table<Mem_DiscountTicket> Mem_DiscountTicket
        {
            get
            {
                return this.GetTable<Mem_DiscountTicket>();
            }
        }

        public System.Data.Linq.Table<Mem_RuleUse> Mem_RuleUse
        {
            get
            {
                return this.GetTable<Mem_RuleUse>();
            }
        }

        public System.Data.Linq.Table<Mem_Passenger> Mem_Passenger
        {
            get
            {
                return this.GetTable<Mem_Passenger>();
            }
        }

        public System.Data.Linq.Table<His_MemberPointsEvent> His_MemberPointsEvent
        {
            get
            {
                return this.GetTable<His_MemberPointsEvent>();
            }
        }

        /// <summary>
        /// Query root for accounts. Its rows are also reachable through Mem_LevelRule.Mem_Account,
        /// where the LevelId key links them to a rule.
        /// </summary>
        public System.Data.Linq.Table<Mem_Account> Mem_Account
        {
            get
            {
                return this.GetTable<Mem_Account>();
            }
        }

        public System.Data.Linq.Table<Mem_Member> Mem_Member
        {
            get
            {
                return this.GetTable<Mem_Member>();
            }
        }
    }

    /// <summary>
    /// Hotel and order context for the same CCTDB database and the same default connection string
    /// as MemberDataContext. It does not implement IUnitOfWork, and it passes an explicit shared
    /// mapping source to its base in the constructors that take none.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "CCTDB")]
    public class HotelDBDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Static and so shared by every instance: the mapping read from the entity attributes is
        /// built once and reused rather than rebuilt for each new context.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Like the member context's default constructor, this one needs the CCTDBConnectionString
        /// setting, but it pairs that connection with the shared static mapping source.
        /// </summary>
        public HotelDBDataContext() :
                base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString, mappingSource)
        {
        }

        public HotelDBDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public HotelDBDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field inside this constructor, so the
        /// caller's mapping is used and the shared one is ignored.
        /// </summary>
        public HotelDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public HotelDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Like the member tables, each hotel table property returns a deferred query root. Nothing
        /// is read from the database until a query built on it is enumerated.
        /// </summary>
        public System.Data.Linq.Table<Hotel> Hotel
        {
            get
            {
                return this.GetTable<Hotel>();
            }
        }

        public System.Data.Linq.Table<HotelDetail> HotelDetail
        {
            get
            {
                return this.GetTable<HotelDetail>();
            }
        }

        public System.Data.Linq.Table<HotelFacility> HotelFacility
        {
            get
            {
                return this.GetTable<HotelFacility>();
            }
        }

        public System.Data.Linq.Table<HotelGroup> HotelGroup
        {
            get
            {
                return this.GetTable<HotelGroup>();
            }
        }

        public System.Data.Linq.Table<HotelHonour> HotelHonour
        {
            get
            {
                return this.GetTable<HotelHonour>();
            }
        }

        public System.Data.Linq.Table<HotelOpartorLog> HotelOpartorLog
        {
            get
            {
                return this.GetTable<HotelOpartorLog>();
            }
        }

        public System.Data.Linq.Table<HotelRecommend> HotelRecommend
        {
            get
            {
                return this.GetTable<HotelRecommend>();
            }
        }

        public System.Data.Linq.Table<HotelServiceItem> HotelServiceItem
        {
            get
            {
                return this.GetTable<HotelServiceItem>();
            }
        }

        public System.Data.Linq.Table<HotelVisa> HotelVisa
        {
            get
            {
                return this.GetTable<HotelVisa>();
            }
        }

        public System.Data.Linq.Table<Quota> Quota
        {
            get
            {
                return this.GetTable<Quota>();
            }
        }

        public System.Data.Linq.Table<RenegeItem> RenegeItem
        {
            get
            {
                return this.GetTable<RenegeItem>();
            }
        }

        public System.Data.Linq.Table<Privilege> Privilege
        {
            get
            {
                return this.GetTable<Privilege>();
            }
        }

        public System.Data.Linq.Table<Object_Picture> Object_Picture
        {
            get
            {
                return this.GetTable<Object_Picture>();
            }
        }

        public System.Data.Linq.Table<Picture> Picture
        {
            get
            {
                return this.GetTable<Picture>();
            }
        }

        public System.Data.Linq.Table<HotelContract> HotelContract
        {
            get
            {
                return this.GetTable<HotelContract>();
            }
        }

        public System.Data.Linq.Table<HotelTrafficInfo> HotelTrafficInfo
        {
            get
            {
                return this.GetTable<HotelTrafficInfo>();
            }
        }

        public System.Data.Linq.Table<RoomType> RoomType
        {
            get
            {
                return this.GetTable<RoomType>();
            }
        }

        /// <summary>
        /// Orders and the order-related tables listed after it all belong to this context, so a
        /// change touching several of them is written by one SubmitChanges on the same instance.
        /// </summary>
        public System.Data.Linq.Table<Orders> Orders
        {
            get
            {
                return this.GetTable<Orders>();
            }
        }

        public System.Data.Linq.Table<HotelOrderDetail> HotelOrderDetail
        {
            get
            {
                return this.GetTable<HotelOrderDetail>();
            }
        }

        public System.Data.Linq.Table<HOrder_LinkMan> HOrder_LinkMan
        {
            get
            {
                return this.GetTable<HOrder_LinkMan>();
            }
        }

        public System.Data.Linq.Table<ReturnRecord> ReturnRecord
        {
            get
            {
                return this.GetTable<ReturnRecord>();
            }
        }

        public System.Data.Linq.Table<BankAccount> BankAccount
        {
            get
            {
                return this.GetTable<BankAccount>();
            }
        }

        public System.Data.Linq.Table<PayMode> PayMode
        {
            get
            {
                return this.GetTable<PayMode>();
            }
        }

        public System.Data.Linq.Table<OrderOperatorLog> OrderOperatorLog
        {
            get
            {
                return this.GetTable<OrderOperatorLog>();
            }
        }

        public System.Data.Linq.Table<TraingRecord> TraingRecord
        {
            get
            {
                return this.GetTable<TraingRecord>();
            }
        }

        public System.Data.Linq.Table<HotelSupplier> HotelSupplier
        {
            get
            {
                return this.GetTable<HotelSupplier>();
            }
        }

        public System.Data.Linq.Table<HotelDetailPrice> HotelDetailPrice
        {
            get
            {
                return this.GetTable<HotelDetailPrice>();
            }
        }

        public System.Data.Linq.Table<HotelOrder> HotelOrder
        {
            get
            {
                return this.GetTable<HotelOrder>();
            }
        }

        public System.Data.Linq.Table<HotelCheckState> HotelCheckState
        {
            get
            {
                return this.GetTable<HotelCheckState>();
            }
        }

        public System.Data.Linq.Table<HotelAddState> HotelAddState
        {
            get
            {
                return this.GetTable<HotelAddState>();
            }
        }

        public System.Data.Linq.Table<V_Hotel_Revenue_Expenditure> V_Hotel_Revenue_Expenditure
        {
            get
            {
                return this.GetTable<V_Hotel_Revenue_Expenditure>();
            }
        }

        public System.Data.Linq.Table<HotelComment> HotelComment
        {
            get
            {
                return this.GetTable<HotelComment>();
            }
        }

        /// <summary>
        /// The last query root. Adding a new table means adding another property of this same
        /// shape; its entity type must carry a TableAttribute for the mapping to resolve it.
        /// </summary>
        public System.Data.Linq.Table<Hotel_Area> Hotel_Area
        {
            get
            {
                return this.GetTable<Hotel_Area>();
            }
        }
    }
#pragma warning restore 1591
}
