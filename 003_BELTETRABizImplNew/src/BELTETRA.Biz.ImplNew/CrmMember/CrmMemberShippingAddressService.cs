/*
 * Stores, reads, searches, edits and removes member shipping addresses, translating between the
 * Crm_Member_ShippingAddress entity and CrmMemberShippingAddressModel. Add and read go through
 * AutoMapper.ToMap, while search and update copy the same five fields by hand. Each method works
 * through the inherited _session, and changes from Add and Update are persisted by the
 * SubmitChanges call that follows them.
 */
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.CrmMember;

namespace BELTETRA.Biz.CrmMember
{
    /// <summary>
    /// CrmMemberShippingAddress服务
    /// </summary>
    public class CrmMemberShippingAddressService : BaseService<Crm_Member_ShippingAddress>
    {
        #region 实现

        #region 基本方法
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">CrmMemberShippingAddress实体</param>
        public void AddCrmMemberShippingAddress(CrmMemberShippingAddressModel model)
        {
            // The model's values are copied onto a fresh entity, so whatever Id the model carries
            // goes to the session along with the other fields.
            Crm_Member_ShippingAddress entity = AutoMapper.ToMap(model, new Crm_Member_ShippingAddress());
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 得到实体
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns>CrmMemberShippingAddress实体</returns>
        public CrmMemberShippingAddressModel GetCrmMemberShippingAddressById(object id)
        {
            var entity = _session.GetById(id);
            // Mapping writes into a new model rather than returning the entity, so callers never
            // hold the tracked entity.
            CrmMemberShippingAddressModel model = AutoMapper.ToMap(entity, new CrmMemberShippingAddressModel());
            return model;
        }

        /// <summary>
        /// 根据条件查询分页
        /// </summary>
        /// <param name="model">查询实体</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页条数</param>
        /// <returns>满足条件的分页数据</returns>
        public PagedList<CrmMemberShippingAddressModel> GetByCondition(CrmMemberShippingAddressModel model, int pageIndex, int pageSize)
        {	var query = _session.GetAll();
            
            // Each filter is applied only when its field is set: an Id of 0 or a null string means
            // no filter on that field. Every applied Where narrows the previous query, so the set
            // filters combine as AND.
            if (model.Id != 0)
            {
                query = query.Where(a => a.Id == model.Id);
            }

            // An empty string is not null, so it still filters and matches only rows whose value
            // equals it exactly. For example, Id 0 with MemCode "A1" and all else null keeps only
            // rows with MemCode "A1".
            if (model.MemCode != null )
            {
                query = query.Where(a => a.MemCode == model.MemCode);
            }

            if (model.ShippingAddress != null )
            {
                query = query.Where(a => a.ShippingAddress == model.ShippingAddress);
            }

            if (model.PostNum != null )
            {
                query = query.Where(a => a.PostNum == model.PostNum);
            }

            if (model.LinkMan != null )
            {
                query = query.Where(a => a.LinkMan == model.LinkMan);
            }
            
            // Projection stays on the query, so only the five listed fields reach the model before
            // paging.
            var list = query.Select(crm_member_shippingaddress => new CrmMemberShippingAddressModel
            {
                Id = crm_member_shippingaddress.Id,
                MemCode = crm_member_shippingaddress.MemCode,
                ShippingAddress = crm_member_shippingaddress.ShippingAddress,
                PostNum = crm_member_shippingaddress.PostNum,
                LinkMan = crm_member_shippingaddress.LinkMan,

            });
            return list.ToPagedList(pageIndex, pageSize);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="model">实体</param>
        public void UpdateCrmMemberShippingAddress(object id, CrmMemberShippingAddressModel model)
        {
            var entity = _session.GetById(id);
            // The model takes the stored Id rather than the other way round, so the entity's key
            // is never changed by an update.
            if (entity.Id != model.Id) { model.Id = entity.Id; }
            if (entity.MemCode != model.MemCode) { entity.MemCode = model.MemCode; }
            if (entity.ShippingAddress != model.ShippingAddress) { entity.ShippingAddress = model.ShippingAddress; }
            if (entity.PostNum != model.PostNum) { entity.PostNum = model.PostNum; }
            if (entity.LinkMan != model.LinkMan) { entity.LinkMan = model.LinkMan; }
            // Only fields that differ are assigned before the save.
            _session.SubmitChanges();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">编号</param>
        public void DeleteCrmMemberShippingAddressById(object id)
        {
            _session.Delete(id);
        }
        #endregion

        #endregion
    }
}
