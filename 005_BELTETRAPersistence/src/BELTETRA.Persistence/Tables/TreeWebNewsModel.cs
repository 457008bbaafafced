/*
 * Maps one row of the dbo.Mem_DiscountTicket table onto a LINQ to SQL entity whose properties read
 * and write the private fields named in each column's Storage setting. Every setter compares the
 * incoming value with the stored one and acts only when they differ. It then raises
 * PropertyChanging, assigns the field, and raises PropertyChanged with the property name, so a
 * change tracker can capture the old value before it is replaced. Id is produced by the database
 * on insert, and Remark is kept out of concurrency checks.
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
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Mem_DiscountTicket")]
    public class Mem_DiscountTicket : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays 0 on a new instance until the database assigns the identity on insert and LINQ to
        /// SQL writes it back into this field through the Storage mapping.
        /// </summary>
        private int id;

        private string ticketNo;

        /// <summary>
        /// Backs a Char(10) column, so SQL Server returns shorter values right-padded with spaces
        /// to ten characters.
        /// </summary>
        private string accountId;

        private string checkCode;

        /// <summary>
        /// Held as an int, not a bool, and mapped NOT NULL, so a ticket inserted without setting it
        /// stores 0.
        /// </summary>
        private int isUsed;

        private int source;

        /// <summary>
        /// Null means no amount; Decimal(8,2) keeps two fractional digits and at most six integer
        /// digits, so 999999.99 is the largest value the column holds.
        /// </summary>
        private System.Nullable<decimal> amount;

        private string remark;

        private System.Nullable<System.DateTime> startDate;

        private System.Nullable<System.DateTime> endDate;

        private string createdBy;

        /// <summary>
        /// Non-nullable, so a new instance starts at DateTime.MinValue, which lies outside the
        /// range a SQL DateTime column accepts; set it before inserting.
        /// </summary>
        private System.DateTime createdDate;

        private string modifiedBy;

        private System.Nullable<System.DateTime> modifiedDate;

        public Mem_DiscountTicket()
        {
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because IsDbGenerated is true, LINQ to SQL leaves this identity key out of the INSERT
        /// and reads the generated value back, so assigning Id on a new object does not choose its
        /// key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id", Storage = "id", CanBeNull = false, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true)]
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Equal values return early with no events, so assigning the current value again
                // neither notifies listeners nor marks the entity as changed.
                if ((this.id != value))
                {
                    // Raised before the field changes so a tracker subscribed to PropertyChanging
                    // can snapshot the original value.
                    this.SendPropertyChanging("Id");
                    this.id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "TicketNo", Storage = "ticketNo", CanBeNull = false, DbType = "VarChar(50) NOT NULL")]
        public string TicketNo
        {
            get
            {
                return this.ticketNo;
            }
            set
            {
                // String != compares contents, so assigning a different string instance with the
                // same characters raises no events.
                if ((this.ticketNo != value))
                {
                    this.SendPropertyChanging("TicketNo");
                    this.ticketNo = value;
                    this.SendPropertyChanged("TicketNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AccountId", Storage = "accountId", CanBeNull = true, DbType = "Char(10)")]
        public string AccountId
        {
            get
            {
                return this.accountId;
            }
            set
            {
                if ((this.accountId != value))
                {
                    this.SendPropertyChanging("AccountId");
                    this.accountId = value;
                    this.SendPropertyChanged("AccountId");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL, so CheckCode must hold a value before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CheckCode", Storage = "checkCode", CanBeNull = false, DbType = "VarChar(50) NOT NULL")]
        public string CheckCode
        {
            get
            {
                return this.checkCode;
            }
            set
            {
                if ((this.checkCode != value))
                {
                    this.SendPropertyChanging("CheckCode");
                    this.checkCode = value;
                    this.SendPropertyChanged("CheckCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "IsUsed", Storage = "isUsed", CanBeNull = false, DbType = "Int NOT NULL")]
        public int IsUsed
        {
            get
            {
                return this.isUsed;
            }
            set
            {
                if ((this.isUsed != value))
                {
                    this.SendPropertyChanging("IsUsed");
                    this.isUsed = value;
                    this.SendPropertyChanged("IsUsed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Source", Storage = "source", CanBeNull = false, DbType = "Int NOT NULL")]
        public int Source
        {
            get
            {
                return this.source;
            }
            set
            {
                if ((this.source != value))
                {
                    this.SendPropertyChanging("Source");
                    this.source = value;
                    this.SendPropertyChanged("Source");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Amount", Storage = "amount", CanBeNull = true, DbType = "Decimal(8,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                // Lifted comparison on nullable decimals: null against null counts as equal and
                // raises nothing, while null against 0 counts as a change and raises both events.
                if ((this.amount != value))
                {
                    this.SendPropertyChanging("Amount");
                    this.amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves Remark's original value out of the WHERE clause that LINQ to
        /// SQL builds for UPDATE and DELETE, so a concurrent edit to Remark alone does not cause a
        /// conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Remark", Storage = "remark", CanBeNull = true, DbType = "Text", UpdateCheck = UpdateCheck.Never)]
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
        /// Nothing in this class checks that StartDate comes before EndDate; both may also be null
        /// on their own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "StartDate", Storage = "startDate", CanBeNull = true, DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this.startDate;
            }
            set
            {
                if ((this.startDate != value))
                {
                    this.SendPropertyChanging("StartDate");
                    this.startDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EndDate", Storage = "endDate", CanBeNull = true, DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this.endDate;
            }
            set
            {
                if ((this.endDate != value))
                {
                    this.SendPropertyChanging("EndDate");
                    this.endDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// NOT NULL column, so CreatedBy must be set before insert, as must CreatedDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CreatedBy", Storage = "createdBy", CanBeNull = false, DbType = "VarChar(50) NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "CreatedDate", Storage = "createdDate", CanBeNull = false, DbType = "DateTime NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ModifiedBy", Storage = "modifiedBy", CanBeNull = true, DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ModifiedDate", Storage = "modifiedDate", CanBeNull = true, DbType = "DateTime")]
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
        /// Builds new event arguments carrying the property name on every call; being virtual, a
        /// subclass can override it to observe or add to every change notification.
        /// </summary>
        protected virtual void SendPropertyChanging(string propertyName)
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raised only after the field holds the new value, so handlers reading the property see
        /// the updated value.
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
