/*
 * Maps two agent-group tables to LINQ to SQL entity classes and wraps a caller-supplied
 * DataContext in a generic repository for queries, queued changes and raw SQL. Queries from
 * GetAll, Get, GetById and IsExists compose onto the context's Table<T> and run as SQL when
 * enumerated or reduced to a single value. Add and DeleteBy only queue work on the context, and
 * nothing is written until SubmitChanges runs. The generic TEntity overloads let one repository
 * reach any mapped table on the same context, so pending changes from all of them are sent
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using BELTETRA.Core.Linq;
using BELTETRA.Core.Linq.Ex;
using System.Data;
using BELTETRA.Core;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
    #region CTI_T_AGENTGROUP

    /// <summary>
    /// 装载分组信息
    /// </summary>
    [Table(Name = "dbo.CTI_T_AGENTGROUP")]
    public class CTI_T_AGENTGROUP : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name serves every change, so
        /// SendPropertyChanging allocates nothing; the change tracker only needs to know that some
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _GROUPID;
        private string _GROUPNAME;
        private string _ROUTEPOINT;
        private string _DESCRIPTION;

        public CTI_T_AGENTGROUP()
        {
        }

        /// <summary>
        /// GROUPID is the only key column, so the DataContext identifies rows of this class and
        /// caches their identities by this value alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GROUPID", DbType = "VarChar(6) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string GROUPID
        {
            get
            {
                return this._GROUPID;
            }

            set
            {
                // Assigning an equal value raises no events, so the change tracker does not mark
                // the entity as modified.
                if ((this._GROUPID != value))
                {
                    // Must fire before the field is written so a tracking DataContext can keep the
                    // original values it compares against at SubmitChanges.
                    this.SendPropertyChanging();
                    this._GROUPID = value;
                    this.SendPropertyChanged("GROUPID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GROUPNAME", DbType = "VarChar(32) NOT NULL", CanBeNull = false)]
        public string GROUPNAME
        {
            get
            {
                return this._GROUPNAME;
            }
            set
            {
                if ((this._GROUPNAME != value))
                {
                    this.SendPropertyChanging();
                    this._GROUPNAME = value;
                    this.SendPropertyChanged("GROUPNAME");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ROUTEPOINT", DbType = "VarChar(16)")]
        public string ROUTEPOINT
        {
            get
            {
                return this._ROUTEPOINT;
            }
            set
            {
                if ((this._ROUTEPOINT != value))
                {
                    this.SendPropertyChanging();
                    this._ROUTEPOINT = value;
                    this.SendPropertyChanged("ROUTEPOINT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DESCRIPTION", DbType = "VarChar(256)")]
        public string DESCRIPTION
        {
            get
            {
                return this._DESCRIPTION;
            }
            set
            {
                if ((this._DESCRIPTION != value))
                {
                    this.SendPropertyChanging();
                    this._DESCRIPTION = value;
                    this.SendPropertyChanged("DESCRIPTION");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this before writing. With no subscribers, for example an object
        /// created with new and never attached, it does nothing.
        /// </summary>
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

    #endregion

    #region CTI_T_AGENTINGROUP

    /// <summary>
    /// No column is marked IsPrimaryKey and no change events are raised, so LINQ to SQL can query
    /// this table but rejects inserts, updates and deletes of its rows at SubmitChanges; the
    /// setters here only store values.
    /// </summary>
    [Table(Name = "dbo.CTI_T_AGENTINGROUP")]
    public class CTI_T_AGENTINGROUP
    {
        private string _GROUPID;
        private string _AGENTID;
        private System.Nullable<int> _AGENTLEVEL;

        public CTI_T_AGENTINGROUP()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GROUPID", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string GROUPID
        {
            get
            {
                return this._GROUPID;
            }
            set
            {
                if ((this._GROUPID != value))
                {
                    this._GROUPID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AGENTID", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
        public string AGENTID
        {
            get
            {
                return this._AGENTID;
            }
            set
            {
                if ((this._AGENTID != value))
                {
                    this._AGENTID = value;
                }
            }
        }

        /// <summary>
        /// Nullable because the Int column allows NULL; != lifts over null, so null to 5 counts as
        /// a change and null to null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AGENTLEVEL", DbType = "Int")]
        public int? AGENTLEVEL
        {
            get
            {
                return this._AGENTLEVEL;
            }

            set
            {
                if ((this._AGENTLEVEL != value))
                {
                    this._AGENTLEVEL = value;
                }
            }
        }
    }

    #endregion

    /// <summary>
    /// 仓储数据上下文类
    /// </summary>
    public sealed class LinqRepository<T> : IRepository<T> where T : class
    {
        /// <summary>
        /// The caller supplies this context and it is never disposed here; other repositories built
        /// on the same context share its identity cache and pending changes.
        /// </summary>
        private DataContext _context;

        /// <summary>
        /// 仓储数据上下文构造函数
        /// </summary>
        /// <param name="context">上下文</param>
        public LinqRepository(DataContext context)
        {
            // The next line replaces any Log already set, so every SQL statement this context
            // issues, including statements from other holders of it, goes to the DebuggerWriter.
            _context = context;
            //创建LINQ日志
            _context.Log = new BELTETRA.Core.Linq.DebuggerWriter();
        }

        /// <summary>
        /// 根据Key获取单个实体
        /// </summary>
        /// <param name="id">主键对象</param>
        /// <returns>实体对象</returns>
        public T GetById(object id)
        {
            // Builds item => item.<key> == id at runtime so SQL Server does the lookup.
            // Expression.Constant(id) takes id's runtime type, which must match the key's type:
            // passing a long 5 for an int key throws, because no == exists between int and long.
            var item = Expression.Parameter(typeof(T), "item");
            var condition = Expression.Equal(Expression.Property(item, typeof(T).GetPrimaryKey().Name), Expression.Constant(id));

            var lambda = Expression.Lambda<Func<T, bool>>(condition, item);
            // SingleOrDefault returns null when no row matches and throws if more than one does.
            return GetAll().Where(lambda).SingleOrDefault();
        }

        /// <summary>
        /// 根据Key获取单个实体
        /// </summary>
        /// <param name="id">主键对象</param>
        /// <returns>实体对象</returns>
        public TEntity GetById<TEntity>(object id) where TEntity : class
        {
            // Same lookup as GetById, but against TEntity's table instead of T's.
            var item = Expression.Parameter(typeof(TEntity), "item");
            var condition = Expression.Equal(Expression.Property(item, typeof(TEntity).GetPrimaryKey().Name), Expression.Constant(id));

            var lambda = Expression.Lambda<Func<TEntity, bool>>(condition, item);
            return GetAll<TEntity>().Where(lambda).SingleOrDefault();
        }

        /// <summary>
        /// 根据谓语表达式获取单个实体
        /// </summary>
        /// <param name="predicate">谓语表达式</param>
        /// <returns>实体对象</returns>
        public T Get(Expression<Func<T, bool>> predicate)
        {
            // No ordering is applied, so when several rows match, FirstOrDefault returns whichever
            // row the database yields first under TOP 1.
            return GetAll().Where(predicate).FirstOrDefault();
        }

        /// <summary>
        /// 根据谓语表达式获取单个实体
        /// </summary>
        /// <param name="predicate">谓语表达式</param>
        /// <returns>实体对象</returns>
        public TEntity Get<TEntity>(Expression<Func<TEntity, bool>> predicate) where TEntity : class
        {
            return GetAll<TEntity>().Where(predicate).FirstOrDefault();
        }
        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <returns>实体列表</returns>
        public IQueryable<T> GetAll()
        {
            // Returns the Table itself. Further Where or Select calls compose into one SQL query
            // that runs on enumeration.
            return _context.GetTable<T>();
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <returns>实体列表</returns>
        public IQueryable<TEntity> GetAll<TEntity>() where TEntity : class
        {
            return _context.GetTable<TEntity>();
        }
        /// <summary>
        /// (废弃)根据条件获取实体列表
        /// </summary>        
        [Obsolete]
        public IEnumerable<T> GetAll(Func<T, bool> exp)
        {
            // Because exp is a Func rather than an Expression, Enumerable.Where is bound: every
            // row of the table is loaded and the filter runs in memory.
            return _context.GetTable<T>().Where(exp);;
        }

        /// <summary>
        /// 判断实体是否存在
        /// </summary>
        /// <returns></returns>
        public bool IsExists(Expression<Func<T, bool>> predicate)
        {
            // Count becomes SELECT COUNT over all matches. The generic overload below uses Any,
            // which becomes EXISTS and can stop at the first matching row.
            int i = GetAll().Where(predicate).Count();
            if (i > 0)
            { return true; }
            else { return false; }
        }

        /// <summary>
        /// 判断实体是否存在
        /// </summary>
        public bool IsExists<TEntity>(Expression<Func<TEntity, bool>> predicate) where TEntity : class
        {
            return GetAll<TEntity>().Any(predicate);
        }

        #region 更新方法

        /// <summary>
        /// 新增一个实体
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Add(T entity)
        {
            // The entity joins the context's pending inserts, so a SubmitChanges from any
            // repository on the same context sends it.
            _context.GetTable<T>().InsertOnSubmit(entity);
        }

        /// <summary>
        /// 新增一个实体
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Add<TEntity>(TEntity entity) where TEntity : class
        {
            _context.GetTable<TEntity>().InsertOnSubmit(entity);
        }

        /// <summary>
        /// 批量新增实体
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="entitys">实体对象</param>
        public void AddBatch(List<T> entitys)
        {
            _context.GetTable<T>().InsertAllOnSubmit(entitys);
        }

        /// <summary>
        /// 批量新增实体
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="entitys">实体对象</param>
        public void AddBatch<TEntity>(List<TEntity> entitys) where TEntity : class
        {
            _context.GetTable<TEntity>().InsertAllOnSubmit(entitys);
        }

        /// <summary>
        /// 根据Key删除单个实体
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="id">ID</param>
        public void Delete(object id)
        {
            _context.GetTable<T>().DeleteByPK(id);
        }

        /// <summary>
        /// 删除单个实体
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void DeleteBy<TEntity>(TEntity entity) where TEntity : class
        {
            // DeleteOnSubmit needs an entity this context already tracks, such as one it returned
            // from a query; a detached object makes it throw.
            _context.GetTable<TEntity>().DeleteOnSubmit(entity);
        }

        /// <summary>
        /// 根据谓语表达式删除实体集
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="predicate">谓语表达式</param>
        public void DeleteBatch<TEntity>(IQueryable<TEntity> predicate) where TEntity : class
        {
            _context.GetTable<TEntity>().DeleteBatch(predicate);
        }

        /// <summary>
        /// 根据谓语表达式更新实体集
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="predicate">谓语表达式</param>
        /// <param name="updater">更新表达式</param>
        public void UpdateBatch(IQueryable<T> predicate, Expression<Func<T, T>> updater)
        {
            _context.GetTable<T>().UpdateBatch(predicate, updater);
        }

        /// <summary>
        /// 根据谓语表达式更新实体集
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="predicate">谓语表达式</param>
        /// <param name="updater">更新表达式</param>
        public void UpdateBatch<TEntity>(IQueryable<TEntity> predicate, Expression<Func<TEntity, TEntity>> updater) where TEntity : class
        {
            _context.GetTable<TEntity>().UpdateBatch(predicate, updater);
        }

        /// <summary>
        /// 根据谓语表达式删除实体对象
        /// 调用SubmitChanges() 才会更新到数据库
        /// </summary>
        /// <param name="predicate">谓语表达式</param>
        public void DeleteBatch(IQueryable<T> predicate)
        {
            _context.GetTable<T>().DeleteBatch(predicate);
        }

        /// <summary>
        /// 通过调用DataContext.SubmitChanges 将对对象模型所做的更改发送到数据库
        /// 
        /// </summary>
        public void SubmitChanges()
        {
                // Sends every pending insert, update and delete on the context, inside a
                // transaction it opens when none is active, so a failing statement rolls back the
                // whole batch.
                _context.SubmitChanges();
        }

        /// <summary>
        /// 执行带返回类型值的SQL command
        /// </summary>
        /// <param name="command"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public int ExcuteCommand(string command, params object[] args)
        {
            // args become SQL parameters referenced as {0}, {1} in command; for example, ("DELETE
            // FROM dbo.CTI_T_AGENTINGROUP WHERE GROUPID = {0}", "G1") sends "G1" as a parameter.
            // Returns the number of affected rows.
            return _context.ExecuteCommand(command, args);
        }

        /// <summary>
        /// 获取数据库系统时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetSysDate()
        {
            // Reads the database server's clock, not the local machine's; the query yields one
            // row, which SingleOrDefault returns.
            return _context.ExecuteQuery<DateTime>("select getdate()").SingleOrDefault();
        }
       
        /// <summary>
        /// 执行SQL并获取IEnumerable实体对象
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public IEnumerable<T> ExecuteQuery(string command, params object[] args)
        {
            // Runs immediately. Result columns map to T's properties by name, and the returned
            // sequence can be enumerated only once.
            return _context.ExecuteQuery<T>(command, args);
        }

        /// <summary>
        /// 执行SQL并获取IEnumerable实体对象
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public IEnumerable<TEntity> ExecuteQuery<TEntity>(string command, params object[] args)
        {
            return _context.ExecuteQuery<TEntity>(command, args);
        }

        #endregion

    }
}
