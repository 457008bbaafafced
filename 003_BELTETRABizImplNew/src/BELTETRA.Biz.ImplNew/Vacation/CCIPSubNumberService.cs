/*
 * Provides create, read, update, delete and filtered paging for CC_IPSubNumber rows through the
 * inherited _session, moving data between the entity and CCIPSubNumberModel. Insert copies the
 * model into a new entity with AutoMapper, saves it and returns its id. Update and Get look the
 * row up by IPSubNumber_Id and copy IP and SubNumber. GetPageList builds one query from optional
 * substring filters, orders it by descending id and hands it to Pagination.
 */
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Linq;
using BELTETRA.Persistence;
using System.Linq.Expressions;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// CCIPSubNumber表 的服务类
    /// </summary>
    public class CCIPSubNumberService :BaseService<CC_IPSubNumber>
    {
        /// <summary>
        /// 插入CCIPSubNumber表信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(CCIPSubNumberModel model)
        {
            CC_IPSubNumber entity = new CC_IPSubNumber();
            BELTETRA.Core.AutoMapper.ToMap(model, entity);
            _session.Add(entity);
            _session.SubmitChanges();
            // The id is read only after SubmitChanges, so it reflects whatever key the save set on
            // the entity.
            return entity.IPSubNumber_Id;
        }
        /// <summary>
        /// 修改CCIPSubNumber表信息
        /// </summary>
        /// <param name="model"></param>
        public void Update(CCIPSubNumberModel model)
        {
            // Only IP and SubNumber are copied onto the loaded entity; every other stored field
            // keeps its current value.
            var entity=_session.GetById(model.IPSubNumber_Id);
                entity.IP = model.IP;
                entity.SubNumber = model.SubNumber;
            _session.SubmitChanges();
        }
        /// <summary>
        /// 删除CCIPSubNumber表信息
        /// </summary>
        /// <param name="id"></param>
        public void Delete(int id)
        {
            _session.Delete(id);
        }
        /// <summary>
        /// 查询CCIPSubNumber表信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public CCIPSubNumberModel Get(CCIPSubNumberModel model)
        {
            var entity = _session.GetById(model.IPSubNumber_Id);
            // The caller's model is filled in and returned as the same instance, so the object
            // passed in is changed.
            model.IP = entity.IP;
            model.SubNumber = entity.SubNumber;
            return model;
        }
        /// <summary>
        /// 分页查询CCIPSubNumber表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PagedList<CCIPSubNumberModel> GetPageList(CCIPSubNumberModel model, int pageIndex, int pageSize)
        {
            var temp = _session.GetAll();
            if (model != null)
            {
                // Each filter is added only when its text is non-empty, and together they must
                // both match; for example, IP "10.0" and SubNumber "8" keep only rows containing
                // both substrings.
                if(!model.IP.IsNullOrEmpty())
                    temp = temp.Where(a => a.IP.Contains(model.IP));
                if (!model.SubNumber.IsNullOrEmpty())
                    temp = temp.Where(a => a.SubNumber.Contains(model.SubNumber));
            }
            // The ordering is applied before paging, so each page is cut from a fixed order with
            // the highest ids first.
            temp = temp.OrderByDescending(a => a.IPSubNumber_Id);
            // The projection stays inside the query, so only the three listed fields are filled
            // for each row.
            return Pagination.ToPagedList(temp.Select(a => new CCIPSubNumberModel() {
                IPSubNumber_Id = a.IPSubNumber_Id,
                IP=a.IP,
                SubNumber=a.SubNumber
            }), pageIndex, pageSize);
        }
    }
}
