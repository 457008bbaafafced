/*
 * Generic base for business services that convert between a model type and a stored entity type
 * through an IRepository. Add, Update and Delete each call SubmitChanges at once, so every call is
 * saved on its own. Reads map entities back into model instances with AutoMapper.ToMap.
 */
using BELTETRA.Core;
using BELTETRA.Persistence;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz
{
    /// <summary>
    /// 业务逻辑服务基类
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    /// <typeparam name="TEntity"></typeparam>
    /// <typeparam name="TKey"></typeparam>
    public abstract class BaseService<TModel, TEntity, TKey> : IBaseService<TModel, TKey>
        where TModel : class, new()
        where TEntity : class, new()
    {
        /// <summary>
        /// Repository given by the subclass constructor; every member here works through it, and
        /// subclasses can use it directly.
        /// </summary>
        protected IRepository<TEntity> _session;

        public BaseService(IRepository<TEntity> session)
        {
            this._session = session;
        }

        /// <summary>  
        /// 通过ID获取单个对象  
        /// </summary>  
        /// <param name="id"></param>  
        /// <returns></returns>  
        public virtual TModel GetById(TKey id)
        {
            TModel model = new TModel();
            var data = _session.GetById(id);
            return AutoMapper.ToMap<TEntity, TModel>(data, model);
        }

        /// <summary>  
        /// 增加单个对象实体 
        /// </summary>  
        public virtual void Add(TModel model)
        {
            TEntity entity = new TEntity();
            AutoMapper.ToMap<TModel, TEntity>(model, entity);
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>  
        /// 修改一个对象实体  
        /// </summary>  
        public virtual void Update(TModel model, TKey id)
        {
            // The target is chosen by id, not by any key inside model; since only SubmitChanges
            // follows the mapping, the edit is saved only if the repository picks up changes to
            // the entity it returned.
            var entity = _session.GetById(id);   //取出原始实体  
            entity = AutoMapper.ToMap<TModel, TEntity>(model, entity);
            _session.SubmitChanges();
        }

        [global::System.Obsolete]
        public void AddBatch(List<TModel> models)
        {
            // Any call throws NotSupportedException.
            throw new global::System.NotSupportedException();
        }

        /// <summary>  
        /// 根据ID删除对象实体  
        /// </summary>  
        /// <param name="id">ID</param>  
        public virtual void Delete(TKey id)
        {
            _session.Delete(id);
            _session.SubmitChanges();
        }


        /// <summary>  
        /// 获得所有对象实体集合  
        /// </summary>  
        /// <returns></returns>  
        public virtual IList<TModel> GetAll()
        {
            var entitys = _session.GetAll().ToList();
            // Every entity is loaded into memory with ToList before being mapped into a new list.
            return AutoMapper.ToMapList<TEntity, TModel>(entitys, new List<TModel>());
        }
    }
}
