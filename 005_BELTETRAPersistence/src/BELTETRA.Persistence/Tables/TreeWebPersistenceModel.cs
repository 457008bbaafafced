/*
 * Maps one row of the dbo.Visa_Info table onto a LINQ to SQL entity, with REC_NO as the only
 * primary key column and every column name taken from its property name because no Name is given.
 * Each property stores its value in the field named by Storage. Its setter compares the new value
 * with the stored one and, only when they differ, raises PropertyChanging, assigns the field, then
 * raises PropertyChanged naming the property. PropertyChanging always carries one shared,
 * empty-named argument object, so a listener learns that the entity is about to change but not
 * which property. PropertyChanged gets a fresh argument naming the property each time. No column
 * sets UpdateCheck, so LINQ to SQL's default concurrency check applies to all of them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace BELTETRA.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Visa_Info")]
    public class Visa_Info : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Static, so a single instance is shared by every Visa_Info object and every property; its
        /// empty property name means PropertyChanging handlers cannot tell which property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Mapped NOT NULL but not part of the key, so two rows may share a COM_ID; an instance
        /// that never sets it stores 0.
        /// </summary>
        private int _COM_ID;

        /// <summary>
        /// The entity's identity; LINQ to SQL uses this value alone to match objects with rows.
        /// </summary>
        private string _REC_NO;

        private string _COUNTRY;

        private string _CN_SUBJECT;

        private string _EN_SUBJECT;

        /// <summary>
        /// Nullable prices in Decimal(9,2) columns, holding at most seven integer digits and two
        /// fractional digits, for example 9999999.99.
        /// </summary>
        private System.Nullable<decimal> _PRICE1;

        private System.Nullable<decimal> _PRICE2;

        private System.Nullable<decimal> _COST;

        private string _CN_UNIT;

        private string _EN_UNIT;

        private System.Nullable<System.DateTime> _S_DATE;

        private System.Nullable<System.DateTime> _E_DATE;

        private string _NOTE;

        /// <summary>
        /// Nullable ints rather than bools, so null, 0 and any other number are three
        /// distinguishable states; no value range is enforced here.
        /// </summary>
        private System.Nullable<int> _CAN_QUICK;

        /// <summary>
        /// Maps a Char(1) column onto a nullable char, so an unset value is null rather than a
        /// space.
        /// </summary>
        private System.Nullable<char> _VISA_KIND;

        /// <summary>
        /// Kept as text of up to 100 characters and never parsed into a number in this class.
        /// </summary>
        private string _STAY_DAYS;

        private string _TRANSACT_DAYS;

        private System.Nullable<int> _IS_OPEN;

        private System.Nullable<int> _NEED_EXAMINE;

        private System.Nullable<char> _OP_KEY;

        private string _OP_USER;

        private System.Nullable<System.DateTime> _OP_DATE;

        /// <summary>
        /// Decimal(7,2) is narrower than the PRICE1 and PRICE2 columns: at most five integer
        /// digits, so 99999.99 is the largest value it holds.
        /// </summary>
        private System.Nullable<decimal> _FAST_ONE_PRICE;

        private System.Nullable<decimal> _FAST_TWO_PRICE;

        private string _VALIDITY_DAYS;

        private string _INTERVIEW_METHOD;

        private string _CUSTOMER_RANGE;

        private string _TIPS;

        public Visa_Info()
        {
        }

        /// <summary>
        /// Without Name, the column name is taken from the property name, so renaming the COM_ID
        /// property also changes the column the mapping targets.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COM_ID", DbType = "Int NOT NULL")]
        public int COM_ID
        {
            get
            {
                return this._COM_ID;
            }
            set
            {
                // Equal values return early, so assigning the current value again raises no events
                // and does not mark the entity as changed.
                if ((this._COM_ID != value))
                {
                    // Called with no name because every property shares the same empty-named
                    // argument; it must still run before the assignment so a tracker can capture
                    // the old value.
                    this.SendPropertyChanging();
                    this._COM_ID = value;
                    this.SendPropertyChanged("COM_ID");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes this the identity; LINQ to SQL rejects a change to the key of an
        /// object already tracked by a DataContext when the changes are submitted, so set it before
        /// attaching or inserting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_REC_NO", DbType = "VarChar(10) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string REC_NO
        {
            get
            {
                return this._REC_NO;
            }
            set
            {
                // String != compares contents, so an equal string held in another instance raises
                // no events.
                if ((this._REC_NO != value))
                {
                    this.SendPropertyChanging();
                    this._REC_NO = value;
                    this.SendPropertyChanged("REC_NO");
                }
            }
        }

        /// <summary>
        /// VarChar(2) column; longer strings are accepted by the setter and only meet the limit
        /// when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COUNTRY", DbType = "VarChar(2)")]
        public string COUNTRY
        {
            get
            {
                return this._COUNTRY;
            }
            set
            {
                if ((this._COUNTRY != value))
                {
                    this.SendPropertyChanging();
                    this._COUNTRY = value;
                    this.SendPropertyChanged("COUNTRY");
                }
            }
        }

        /// <summary>
        /// Up to 200 characters each; the two subject columns are independent, and nothing here
        /// requires either one to be filled.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CN_SUBJECT", DbType = "VarChar(200)")]
        public string CN_SUBJECT
        {
            get
            {
                return this._CN_SUBJECT;
            }
            set
            {
                if ((this._CN_SUBJECT != value))
                {
                    this.SendPropertyChanging();
                    this._CN_SUBJECT = value;
                    this.SendPropertyChanged("CN_SUBJECT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EN_SUBJECT", DbType = "VarChar(200)")]
        public string EN_SUBJECT
        {
            get
            {
                return this._EN_SUBJECT;
            }
            set
            {
                if ((this._EN_SUBJECT != value))
                {
                    this.SendPropertyChanging();
                    this._EN_SUBJECT = value;
                    this.SendPropertyChanged("EN_SUBJECT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PRICE1", DbType = "Decimal(9,2)")]
        public System.Nullable<decimal> PRICE1
        {
            get
            {
                return this._PRICE1;
            }
            set
            {
                // Lifted comparison on nullable decimals: null to null is no change, while null to
                // 0 or 0 to null raises both events.
                if ((this._PRICE1 != value))
                {
                    this.SendPropertyChanging();
                    this._PRICE1 = value;
                    this.SendPropertyChanged("PRICE1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PRICE2", DbType = "Decimal(9,2)")]
        public System.Nullable<decimal> PRICE2
        {
            get
            {
                return this._PRICE2;
            }
            set
            {
                if ((this._PRICE2 != value))
                {
                    this.SendPropertyChanging();
                    this._PRICE2 = value;
                    this.SendPropertyChanged("PRICE2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_COST", DbType = "Decimal(9,2)")]
        public System.Nullable<decimal> COST
        {
            get
            {
                return this._COST;
            }
            set
            {
                if ((this._COST != value))
                {
                    this.SendPropertyChanging();
                    this._COST = value;
                    this.SendPropertyChanged("COST");
                }
            }
        }

        /// <summary>
        /// VarChar(16) here, while EN_UNIT allows 30 characters, so the two unit strings have
        /// different length limits in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CN_UNIT", DbType = "VarChar(16)")]
        public string CN_UNIT
        {
            get
            {
                return this._CN_UNIT;
            }
            set
            {
                if ((this._CN_UNIT != value))
                {
                    this.SendPropertyChanging();
                    this._CN_UNIT = value;
                    this.SendPropertyChanged("CN_UNIT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EN_UNIT", DbType = "VarChar(30)")]
        public string EN_UNIT
        {
            get
            {
                return this._EN_UNIT;
            }
            set
            {
                if ((this._EN_UNIT != value))
                {
                    this.SendPropertyChanging();
                    this._EN_UNIT = value;
                    this.SendPropertyChanged("EN_UNIT");
                }
            }
        }

        /// <summary>
        /// Both ends are nullable, and the class does not check that S_DATE precedes E_DATE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_S_DATE", DbType = "DateTime")]
        public System.Nullable<System.DateTime> S_DATE
        {
            get
            {
                return this._S_DATE;
            }
            set
            {
                if ((this._S_DATE != value))
                {
                    this.SendPropertyChanging();
                    this._S_DATE = value;
                    this.SendPropertyChanged("S_DATE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_E_DATE", DbType = "DateTime")]
        public System.Nullable<System.DateTime> E_DATE
        {
            get
            {
                return this._E_DATE;
            }
            set
            {
                if ((this._E_DATE != value))
                {
                    this.SendPropertyChanging();
                    this._E_DATE = value;
                    this.SendPropertyChanged("E_DATE");
                }
            }
        }

        /// <summary>
        /// Up to 5000 characters; with no UpdateCheck set, its original value still takes part in
        /// the concurrency check on update and delete, like every other column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NOTE", DbType = "VarChar(5000)")]
        public string NOTE
        {
            get
            {
                return this._NOTE;
            }
            set
            {
                if ((this._NOTE != value))
                {
                    this.SendPropertyChanging();
                    this._NOTE = value;
                    this.SendPropertyChanged("NOTE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CAN_QUICK", DbType = "Int")]
        public System.Nullable<int> CAN_QUICK
        {
            get
            {
                return this._CAN_QUICK;
            }
            set
            {
                if ((this._CAN_QUICK != value))
                {
                    this.SendPropertyChanging();
                    this._CAN_QUICK = value;
                    this.SendPropertyChanged("CAN_QUICK");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VISA_KIND", DbType = "Char(1)")]
        public System.Nullable<char> VISA_KIND
        {
            get
            {
                return this._VISA_KIND;
            }
            set
            {
                // Nullable char comparison treats null and any character as different, so clearing
                // the value raises both events.
                if ((this._VISA_KIND != value))
                {
                    this.SendPropertyChanging();
                    this._VISA_KIND = value;
                    this.SendPropertyChanged("VISA_KIND");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STAY_DAYS", DbType = "VarChar(100)")]
        public string STAY_DAYS
        {
            get
            {
                return this._STAY_DAYS;
            }
            set
            {
                if ((this._STAY_DAYS != value))
                {
                    this.SendPropertyChanging();
                    this._STAY_DAYS = value;
                    this.SendPropertyChanged("STAY_DAYS");
                }
            }
        }

        /// <summary>
        /// Stored as text of up to 20 characters, like STAY_DAYS, not as a number of days.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TRANSACT_DAYS", DbType = "VarChar(20)")]
        public string TRANSACT_DAYS
        {
            get
            {
                return this._TRANSACT_DAYS;
            }
            set
            {
                if ((this._TRANSACT_DAYS != value))
                {
                    this.SendPropertyChanging();
                    this._TRANSACT_DAYS = value;
                    this.SendPropertyChanged("TRANSACT_DAYS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IS_OPEN", DbType = "Int")]
        public System.Nullable<int> IS_OPEN
        {
            get
            {
                return this._IS_OPEN;
            }
            set
            {
                if ((this._IS_OPEN != value))
                {
                    this.SendPropertyChanging();
                    this._IS_OPEN = value;
                    this.SendPropertyChanged("IS_OPEN");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NEED_EXAMINE", DbType = "Int")]
        public System.Nullable<int> NEED_EXAMINE
        {
            get
            {
                return this._NEED_EXAMINE;
            }
            set
            {
                if ((this._NEED_EXAMINE != value))
                {
                    this.SendPropertyChanging();
                    this._NEED_EXAMINE = value;
                    this.SendPropertyChanged("NEED_EXAMINE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OP_KEY", DbType = "Char(1)")]
        public System.Nullable<char> OP_KEY
        {
            get
            {
                return this._OP_KEY;
            }
            set
            {
                if ((this._OP_KEY != value))
                {
                    this.SendPropertyChanging();
                    this._OP_KEY = value;
                    this.SendPropertyChanged("OP_KEY");
                }
            }
        }

        /// <summary>
        /// VarChar(8), so a user value longer than eight characters does not fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OP_USER", DbType = "VarChar(8)")]
        public string OP_USER
        {
            get
            {
                return this._OP_USER;
            }
            set
            {
                if ((this._OP_USER != value))
                {
                    this.SendPropertyChanging();
                    this._OP_USER = value;
                    this.SendPropertyChanged("OP_USER");
                }
            }
        }

        /// <summary>
        /// Nullable and never set automatically by this class; whoever updates the row must assign
        /// it along with OP_USER and OP_KEY.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OP_DATE", DbType = "DateTime")]
        public System.Nullable<System.DateTime> OP_DATE
        {
            get
            {
                return this._OP_DATE;
            }
            set
            {
                if ((this._OP_DATE != value))
                {
                    this.SendPropertyChanging();
                    this._OP_DATE = value;
                    this.SendPropertyChanged("OP_DATE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAST_ONE_PRICE", DbType = "Decimal(7,2)")]
        public System.Nullable<decimal> FAST_ONE_PRICE
        {
            get
            {
                return this._FAST_ONE_PRICE;
            }
            set
            {
                if ((this._FAST_ONE_PRICE != value))
                {
                    this.SendPropertyChanging();
                    this._FAST_ONE_PRICE = value;
                    this.SendPropertyChanged("FAST_ONE_PRICE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FAST_TWO_PRICE", DbType = "Decimal(7,2)")]
        public System.Nullable<decimal> FAST_TWO_PRICE
        {
            get
            {
                return this._FAST_TWO_PRICE;
            }
            set
            {
                if ((this._FAST_TWO_PRICE != value))
                {
                    this.SendPropertyChanging();
                    this._FAST_TWO_PRICE = value;
                    this.SendPropertyChanged("FAST_TWO_PRICE");
                }
            }
        }

        /// <summary>
        /// Text up to 100 characters, kept as entered with no parsing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VALIDITY_DAYS", DbType = "VarChar(100)")]
        public string VALIDITY_DAYS
        {
            get
            {
                return this._VALIDITY_DAYS;
            }
            set
            {
                if ((this._VALIDITY_DAYS != value))
                {
                    this.SendPropertyChanging();
                    this._VALIDITY_DAYS = value;
                    this.SendPropertyChanged("VALIDITY_DAYS");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_INTERVIEW_METHOD", DbType = "VarChar(100)")]
        public string INTERVIEW_METHOD
        {
            get
            {
                return this._INTERVIEW_METHOD;
            }
            set
            {
                if ((this._INTERVIEW_METHOD != value))
                {
                    this.SendPropertyChanging();
                    this._INTERVIEW_METHOD = value;
                    this.SendPropertyChanged("INTERVIEW_METHOD");
                }
            }
        }

        /// <summary>
        /// Up to 1000 characters of free text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CUSTOMER_RANGE", DbType = "VarChar(1000)")]
        public string CUSTOMER_RANGE
        {
            get
            {
                return this._CUSTOMER_RANGE;
            }
            set
            {
                if ((this._CUSTOMER_RANGE != value))
                {
                    this.SendPropertyChanging();
                    this._CUSTOMER_RANGE = value;
                    this.SendPropertyChanged("CUSTOMER_RANGE");
                }
            }
        }

        /// <summary>
        /// Up to 5000 characters, the same limit as NOTE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TIPS", DbType = "VarChar(5000)")]
        public string TIPS
        {
            get
            {
                return this._TIPS;
            }
            set
            {
                if ((this._TIPS != value))
                {
                    this.SendPropertyChanging();
                    this._TIPS = value;
                    this.SendPropertyChanged("TIPS");
                }
            }
        }

        /// <summary>
        /// Declared after the properties; declaration order has no effect on when the setters raise
        /// these events.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses the static emptyChangingEventArgs instead of allocating per call, at the cost of
        /// carrying no property name; override it in a subclass to change that.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notification, this builds new arguments per call with the property
        /// name, so handlers here can tell which property changed.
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
