/*
 * Declares the generic data-access contract the services use: reads and writes for T, generic
 * overloads for any other entity type, batch operations, raw SQL commands and the database time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
    /// <summary>
    /// 仓储接口
    /// 新增、删除、更新调用SubmitChanges() 才会更新到数据库
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public interface IRepository<T> where T : class
    {
        T GetById(object id);
        TEntity GetById<TEntity>(object id) where TEntity : class;
        T Get(Expression<Func<T, bool>> predicate);
        TEntity Get<TEntity>(Expression<Func<TEntity, bool>> predicate) where TEntity : class;
        /// <summary>
        /// Services compose further Where, OrderBy and Select calls on GetAll, so filtering runs in
        /// the database when the query is enumerated.
        /// </summary>
        IQueryable<T> GetAll();
        IQueryable<TEntity> GetAll<TEntity>() where TEntity : class;
        bool IsExists(Expression<Func<T, bool>> predicate);
        bool IsExists<TEntity>(Expression<Func<TEntity, bool>> predicate) where TEntity : class;
        void Add(T entity);
        void Add<TEntity>(TEntity entity) where TEntity : class;
        void AddBatch(List<T> entitys);
        void AddBatch<TEntity>(List<TEntity> entitys) where TEntity : class;
        void Delete(object id);
        void DeleteBy<TEntity>(TEntity entity) where TEntity : class;
        void DeleteBatch(IQueryable<T> predicate);
        void DeleteBatch<TEntity>(IQueryable<TEntity> predicate) where TEntity : class;
        /// <summary>
        /// The predicate query selects the rows, and the updater expression describes the new
        /// values for each row.
        /// </summary>
        void UpdateBatch(IQueryable<T> predicate, Expression<Func<T, T>> updater);
        void UpdateBatch<TEntity>(IQueryable<TEntity> predicate, Expression<Func<TEntity, TEntity>> updater) where TEntity : class;
        /// <summary>
        /// Services such as UpdatePayoutState change a loaded entity, then call this to write the
        /// change.
        /// </summary>
        void SubmitChanges();
        int ExcuteCommand(string command, params object[] args);
        DateTime GetSysDate();
        IEnumerable<T> ExecuteQuery(string command, params object[] args);
        IEnumerable<TEntity> ExecuteQuery<TEntity>(string command, params object[] args);
    }
}
