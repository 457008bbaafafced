/*
 * Adds, reads, searches, updates and deletes member level records through the _session inherited
 * from BaseService. ToMap converts between CrmMemberLevelModel and Crm_MemberLevel. Add and Update
 * persist by calling SubmitChanges after changing the session. GetByCondition treats every
 * default-valued model field as "no filter" and matches the other fields by equality. It then
 * projects the result to models and pages it.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.CrmMember;
using BELTETRA.Core;

namespace BELTETRA.Biz.CrmMember
{
    /// <summary>
    /// 会员等级服务
    /// </summary>
    public class CrmMemberLevelService : BaseService<Crm_MemberLevel>
    {
        /// <summary>
        /// 新增会员等级
        /// </summary>
        /// <param name="model">会员等级模型</param>
        public void AddCrmMemberLevel(CrmMemberLevelModel model)
        {
            //转换
            Crm_MemberLevel entity = model.ToMap<CrmMemberLevelModel, Crm_MemberLevel>(new Crm_MemberLevel());
            // Add only stages the entity; SubmitChanges is what writes it.
            _session.Add(entity);
            _session.SubmitChanges();
        }
        /// <summary>
        /// 根据id获取会员等级模型
        /// </summary>
        /// <param name="id">会员等级Id</param>
        /// <returns>会员等级模型</returns>
        public CrmMemberLevelModel GetCrmMemberLevelById(object id)
        {
            //获取实体
            Crm_MemberLevel entity = _session.GetById(id);
            //实体转换
            CrmMemberLevelModel model = entity.ToMap<Crm_MemberLevel, CrmMemberLevelModel>(new CrmMemberLevelModel());
            return model;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="model">会员等级模型</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">一页数量</param>
        /// <returns>会员等级列表</returns>
        public PagedList<CrmMemberLevelModel> GetByCondition(CrmMemberLevelModel model, int pageIndex, int pageSize)
        {
            // Each Where narrows the query with AND, and nothing runs until paging. Because 0
            // means "not set", a search for Id or expenditure equal to 0 cannot be made. For
            // example, LevelCode "A" with ExpenditureMin 100 and everything else default applies
            // just those two filters.
            var crm_memberlevel = _session.GetAll();
            if (model.Id != 0)
            {
                crm_memberlevel = crm_memberlevel.Where(a => a.Id == model.Id);
            }
            // Null skips the filter, but an empty string still filters for an empty code.
            if (model.LevelCode != null)
            {
                crm_memberlevel = crm_memberlevel.Where(a => a.LevelCode == model.LevelCode);
            }
            if (model.LevelName != null)
            {
                crm_memberlevel = crm_memberlevel.Where(a => a.LevelName == model.LevelName);
            }
            if (model.ExpenditureMax != 0)
            {
                crm_memberlevel = crm_memberlevel.Where(a => a.ExpenditureMax == model.ExpenditureMax);
            }
            if (model.ExpenditureMin != 0)
            {
                crm_memberlevel = crm_memberlevel.Where(a => a.ExpenditureMin == model.ExpenditureMin);
            }
            // Matching is on the exact DateTime, so time of day must match too.
            if (model.CreateDate != default(DateTime))
            {
                crm_memberlevel = crm_memberlevel.Where(a => a.CreateDate == model.CreateDate);
            }
            // The projection happens before ToPagedList, so paging runs over model rows in the
            // query's own order.
            PagedList<CrmMemberLevelModel> result = crm_memberlevel.Select(level => new CrmMemberLevelModel
            {
                    Id = level.Id,//自动增长，默认高
                    LevelCode = level.LevelCode,//等级代码，标识各级会员
                    LevelName = level.LevelName,//等级名称，如学员，代表，总代理
                    ExpenditureMax = level.ExpenditureMax,//消费最大值
                    ExpenditureMin = level.ExpenditureMin,//消费最小值
                    CreateDate = level.CreateDate,//创建日期
            }).ToPagedList(pageIndex, pageSize);
            return result;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="id">会员等级id</param>
        /// <param name="model">会员等级模型</param>
        public void UpdateCrmMemberLevel(object id, CrmMemberLevelModel model)
        {
            // Every field that differs is copied, including Id and CreateDate. The caller must
            // therefore send a fully populated model, because null or zero values overwrite the
            // stored data.
            Crm_MemberLevel entity = _session.GetById(id);
            //自动增长，默认高
            if (entity.Id != model.Id)
                entity.Id = model.Id;
            //等级代码，标识各级会员
            if (entity.LevelCode != model.LevelCode)
                entity.LevelCode = model.LevelCode;
            //等级名称，如学员，代表，总代理
            if (entity.LevelName != model.LevelName)
                entity.LevelName = model.LevelName;
            //消费最大值
            if (entity.ExpenditureMax != model.ExpenditureMax)
                entity.ExpenditureMax = model.ExpenditureMax;
            //消费最小值
            if (entity.ExpenditureMin != model.ExpenditureMin)
                entity.ExpenditureMin = model.ExpenditureMin;
            //创建日期
            if (entity.CreateDate != model.CreateDate)
                entity.CreateDate = model.CreateDate;
            // This writes all the assignments above in one submit.
            _session.SubmitChanges();
        }
        /// <summary>
        /// 根据Id删除会员等级
        /// </summary>
        /// <param name="id">会员等级id</param>
        public void DeleteCrmMemberLevelById(object id)
        {
            // Unlike Add and Update, this method does not call SubmitChanges itself.
            _session.Delete(id);
        }
    }
}
