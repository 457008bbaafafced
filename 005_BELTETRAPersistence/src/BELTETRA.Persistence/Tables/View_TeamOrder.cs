/*
 * Maps rows of the dbo.View_TeamOrder view: per row, a head count, a total amount, a team number,
 * an int order source and a distributor code. The class declares no primary key and raises no
 * change notifications, so LINQ to SQL can query it but cannot insert, update or delete through
 * it. Each setter only stores a value when it differs from the current one.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.View_TeamOrder")]
    public class View_TeamOrder
    {
        private System.Nullable<int> _Headcount;

        /// <summary>
        /// Decimal(38,2) keeps two decimal places, so totals read back rounded to cents-level
        /// precision.
        /// </summary>
        private System.Nullable<decimal> _TotalAccounts;

        /// <summary>
        /// The lowercase property name matches the view's column name, which the mapping binds by
        /// name since the attribute sets no Name.
        /// </summary>
        private string _teamnum;

        /// <summary>
        /// OrderSource is NOT NULL and maps to a plain int, so a new instance reads 0 until it is
        /// set.
        /// </summary>
        private int _OrderSource;

        private string _DistributorCode;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Headcount", DbType = "Int")]
        public System.Nullable<int> Headcount
        {
            get
            {
                return this._Headcount;
            }
            set
            {
                // The comparison only skips a redundant write, because nothing is notified either
                // way.
                if ((this._Headcount != value))
                {
                    this._Headcount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalAccounts", DbType = "Decimal(38,2)")]
        public System.Nullable<decimal> TotalAccounts
        {
            get
            {
                return this._TotalAccounts;
            }
            set
            {
                if ((this._TotalAccounts != value))
                {
                    this._TotalAccounts = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_teamnum", DbType = "VarChar(50)")]
        public string teamnum
        {
            get
            {
                return this._teamnum;
            }
            set
            {
                if ((this._teamnum != value))
                {
                    this._teamnum = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderSource", DbType = "Int NOT NULL")]
        public int OrderSource
        {
            get
            {
                return this._OrderSource;
            }
            set
            {
                if ((this._OrderSource != value))
                {
                    this._OrderSource = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DistributorCode", DbType = "VarChar(50)")]
        public string DistributorCode
        {
            get
            {
                return this._DistributorCode;
            }
            set
            {
                if ((this._DistributorCode != value))
                {
                    this._DistributorCode = value;
                }
            }
        }
    }
}
