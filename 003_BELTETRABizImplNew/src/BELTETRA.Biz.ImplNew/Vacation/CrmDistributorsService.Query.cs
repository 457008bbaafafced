/*
 * Reads distributors joined to their organization and to the login that created the organization,
 * projected into CrmDistributorsModel. QueryModels builds that joined query ordered by newest
 * DistributorsId, Where adds the optional filters, and each public method narrows it further and
 * pages or takes one row in the database.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 经销商的查询:经销商与其组织机构(名称、创建的销售、上级机构)一起读出
    /// </summary>
    public partial class CrmDistributorsService
    {
        /// <summary>
        /// 经销商连同组织机构;SelesName为创建该经销商的销售(登录账号的员工)姓名,没有时为null
        /// </summary>
        private IQueryable<CrmDistributorsModel> QueryModels()
        {
            // An inner join, so distributors without a matching Organ row are left out.
            return from d in _session.GetAll()
                   join o in _session.GetAll<Persistence.Organ>() on d.OrganId equals o.OrganId
                   join l in _session.GetAll<Login>() on (Guid?)o.CreatedBy equals (Guid?)l.LoginId into logins
                   from l in logins.DefaultIfEmpty()
                   orderby d.DistributorsId descending
                   select new CrmDistributorsModel
                   {
                       DistributorsId = d.DistributorsId, DistributorsCode = d.DistributorsCode, OrganId = d.OrganId,
                       Nature = d.Nature, Channel = d.Channel, IndustryNature = d.IndustryNature,
                       ChargerName = d.ChargerName, ChargerMobilePhone = d.ChargerMobilePhone,
                       ClientName = d.ClientName, ClientMobilePhone = d.ClientMobilePhone, IsAvlid = d.IsAvlid,
                       PayType = d.PayType, PayDay = d.PayDay, InlandCredit = d.InlandCredit, ForeignCredit = d.ForeignCredit,
                       AllowExcessPercent = d.AllowExcessPercent, AreaCode = d.AreaCode, ProvinceCode = d.ProvinceCode,
                       CityCode = d.CityCode, CountyCode = d.CountyCode, State = d.State, IsBlacklist = d.IsBlacklist,
                       ContractPath = d.ContractPath, Remark = d.Remark, ClientSource = d.ClientSource, Filiale = d.Filiale,
                       OrganName = o.OrganName, CreateBy = o.CreatedBy, ParentId = o.ParentId,
                       SelesName = l.Employee.Name
                   };
        }

        /// <summary>
        /// 按条件筛选:名称(模糊)、编码、负责人、联系人手机、频道、审核状态、省份、城市
        /// </summary>
        private static IQueryable<CrmDistributorsModel> Where(IQueryable<CrmDistributorsModel> query, CrmDistributorsModel model)
        {
            // A null model applies no filters.
            if (model == null)
                return query;
            // Text filters apply only when the value is not empty: names match as trimmed
            // substrings, while code and mobile must match exactly after trimming.
            if (!model.OrganName.IsNullOrEmpty())
                query = query.Where(a => a.OrganName.Contains(model.OrganName.ToTrim()));
            if (!model.DistributorsCode.IsNullOrEmpty())
                query = query.Where(a => a.DistributorsCode == model.DistributorsCode.ToTrim());
            if (!model.ChargerName.IsNullOrEmpty())
                query = query.Where(a => a.ChargerName.Contains(model.ChargerName.ToTrim()));
            if (!model.ClientMobilePhone.IsNullOrEmpty())
                query = query.Where(a => a.ClientMobilePhone == model.ClientMobilePhone.ToTrim());
            // Zero means no filter, so a Channel or State of 0 cannot be searched for.
            if (model.Channel != default(int))
                query = query.Where(a => a.Channel == model.Channel);
            if (model.State != default(int))
                query = query.Where(a => a.State == model.State);
            // Province and city codes must match exactly and are not trimmed.
            if (!model.ProvinceCode.IsNullOrEmpty())
                query = query.Where(a => a.ProvinceCode == model.ProvinceCode);
            if (!model.CityCode.IsNullOrEmpty())
                query = query.Where(a => a.CityCode == model.CityCode);
            return query;
        }

        /// <summary>
        /// 某销售创建的经销商分页列表
        /// </summary>
        public PagedList<CrmDistributorsModel> QueryListByCondition(CrmDistributorsModel model, Guid employeeId, int pageIndex, int pageSize)
        {
            // The employeeId parameter is compared with CreateBy, which is the organization's
            // CreatedBy, the same value the join matches to Login.LoginId.
            return Where(QueryModels(), model).Where(a => a.CreateBy == employeeId).ToPagedList(pageIndex, pageSize);
        }

        /// <summary>
        /// 全部经销商分页列表
        /// </summary>
        public PagedList<CrmDistributorsModel> QueryAllListByCondition(CrmDistributorsModel model, int pageIndex, int pageSize)
        {
            return Where(QueryModels(), model).ToPagedList(pageIndex, pageSize);
        }

        /// <summary>
        /// 按查询模型的经销商条件分页查询
        /// </summary>
        public PagedList<CrmDistributorsModel> QueryListByCondition(DistributorsQModel model, int pageIndex, int pageSize)
        {
            // model.Distributor may be null, in which case no filters apply; model itself must not
            // be null.
            return Where(QueryModels(), model.Distributor).ToPagedList(pageIndex, pageSize);
        }

        /// <summary>
        /// 按经销商编码取经销商,没有时为null
        /// </summary>
        public CrmDistributorsModel GetModelByCode(string code)
        {
            // Takes the first match in the newest DistributorsId order; no match gives null.
            return QueryModels().FirstOrDefault(a => a.DistributorsCode == code);
        }

        /// <summary>
        /// 某组织机构下属的经销商分页列表
        /// </summary>
        public PagedList<CrmDistributorsModel> GetCrmDistributorsModelList(Guid organId, int pageIndex, int pageSize)
        {
            // ParentId is the distributor's organization's parent organization.
            return QueryModels().Where(a => a.ParentId == organId).ToPagedList(pageIndex, pageSize);
        }

        /// <summary>
        /// 员工所在组织机构的二级渠道商(频道2),没有时为null
        /// </summary>
        public CrmDistributorsModel GetParentDistributroByParentId(Guid parentId)
        {
            // The organizations linked to parentId in Organ_Employee, used as a subquery.
            var organIds = _session.GetAll<Organ_Employee>().Where(a => a.EmployeeId == parentId).Select(a => a.OrganId);
            // Only Channel 2 counts; with several matches, the newest DistributorsId is returned.
            return QueryModels().FirstOrDefault(a => organIds.Contains(a.OrganId) && a.Channel == 2);
        }

        /// <summary>
        /// 某销售创建的、某客户来源(0总部 1微信 2线下)的经销商,按查询模型的条件和每页条数取第index页
        /// </summary>
        public PagedList<CrmDistributorsModel> GetSource(Guid eid, int type, DistributorsQModel model, int index)
        {
            // The page size comes from the query model, but the page index comes from the separate
            // index argument.
            return Where(QueryModels(), model.Distributor).Where(a => a.CreateBy == eid && a.ClientSource == type)
                .ToPagedList(index, model.PagedSetting.PagedSize);
        }
    }
}
