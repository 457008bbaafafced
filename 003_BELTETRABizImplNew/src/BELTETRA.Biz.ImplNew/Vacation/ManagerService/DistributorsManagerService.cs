/*
 * Business facade for distributor (经销商) records: each method creates the data services it needs on
 * every call and forwards its arguments, so nothing is shared between calls or instances. The
 * paged queries take a page from CrmDistributorsService and fill display-only fields on each
 * returned row in place. The sales name comes from UsersService using the CreateBy id, and city
 * and province names come from CommAreaService using the stored area codes. GetModelByCode
 * enriches a single record the same way and also fills the area name. The remaining methods pass
 * straight through to the distributor, organisation, employee and organisation-employee services.
 */
using BELTETRA.Biz.Common;
using System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Model.System;
using BELTETRA.Core.Tools;
namespace BELTETRA.Biz.Vacation.ManagerService
{
    /// <summary>
    /// 经销商设置表的处理
    /// </summary>
    public class DistributorsManagerService
    {
        public void AddDistributors(CrmDistributorsModel model, Int32 level)
        {
            // level is passed through unchanged; no checks are made here before the insert.
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            distributorsService.AddDistributors(model,level);
        }

        public PagedList<CrmDistributorsModel> QueryListByCondition(CrmDistributorsModel model,Guid employeeId,int pageIndex,int pageSize)
        {
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            UsersService usersService = new UsersService();
            CommAreaService commAreaService = new CommAreaService();
            // Rows are enriched only after paging, so the extra lookups scale with the returned
            // page: with pageSize 20 that is up to 20 user lookups and 40 area lookups.
            PagedList<CrmDistributorsModel> result = distributorsService.QueryListByCondition(model,employeeId,pageIndex,pageSize);
            foreach (var item in result)
            {
                // SelesName from the query acts only as a flag: a null or empty value becomes an
                // empty string, while any non-empty value is replaced by the name of the CreateBy
                // user rather than kept as returned.
                if (item.SelesName.IsNullOrEmpty())
                {
                    item.SelesName = "";
                }
                else
                {
                    item.SelesName = usersService.GetNameById(item.CreateBy);
                }
                // City and province are looked up separately by their own codes, two area calls
                // per row, and each name is the Value of the area record found.
                item.CityName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.CityCode }).Value;
                item.ProvinceName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.ProvinceCode }).Value;
            }
            return result;
        }
        public PagedList<CrmDistributorsModel> QueryAllListByCondition(CrmDistributorsModel model, int pageIndex, int pageSize)
        {
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            UsersService usersService = new UsersService();
            CommAreaService commAreaService = new CommAreaService();
            // Same enrichment as the employee-scoped overload, but the underlying query is not
            // limited by an employee id.
            PagedList<CrmDistributorsModel> result = distributorsService.QueryAllListByCondition(model, pageIndex, pageSize);
            foreach (var item in result)
            {
                if (item.SelesName.IsNullOrEmpty())
                {
                    item.SelesName = "";
                }
                else
                {
                    item.SelesName = usersService.GetNameById(item.CreateBy);
                }
                item.CityName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.CityCode }).Value;
                item.ProvinceName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.ProvinceCode }).Value;
            }
            return result;
        }

        public PagedList<CrmDistributorsModel> QueryListByCondition(DistributorsQModel model, int pageIndex, int pageSize)
        {
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            UsersService usersService = new UsersService();
            CommAreaService commAreaService = new CommAreaService();
            // Unlike the two overloads above, this one always overwrites SelesName with the
            // CreateBy user's name, whatever the query returned.
            PagedList<CrmDistributorsModel> result = distributorsService.QueryListByCondition(model, pageIndex, pageSize);
            foreach (var item in result)
            {
                item.SelesName = usersService.GetNameById(item.CreateBy);
                item.CityName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.CityCode }).Value;
                item.ProvinceName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.ProvinceCode }).Value;
            }
            return result;

        }

        public bool IsRepeat(string value)
        {
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            // The raw value is forwarded; how a duplicate is detected is decided by
            // CrmDistributorsService.
            return distributorsService.IsRepeat(value);
        }
        /// <summary>
        /// 获取组织结构信息
        /// </summary>
        /// <param name="id">组织机构Id</param>
        /// <returns>组织机构信息</returns>
        public VacationOrganModel GetOrgenModelById(Guid id)
        {
            OrganService organService = new OrganService();
            return organService.GetModelById(id);
        }

        /// <summary>
        /// 查询经销商信息
        /// </summary>
        /// <param name="code">经销商编码</param>
        /// <returns>经销商信息</returns>
        public CrmDistributorsModel GetModelByCode(string code)
        {
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            CommAreaService commAreaService = new CommAreaService();
            // The record is dereferenced right after the lookup, so callers rely on the code
            // resolving to a record; area, province and city names are each looked up from their
            // own code.
            CrmDistributorsModel result = distributorsService.GetModelByCode(code);
            result.AreaName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = result.AreaCode }).Value;
            result.ProvinceName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = result.ProvinceCode }).Value;
            result.CityName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = result.CityCode }).Value;
            // Guid.Empty marks a record without a creator; it gets an empty name instead of a user
            // lookup.
            if (result.CreateBy!=Guid.Empty)
            {
                // Uses GetNameByEmployeeId, the same UsersService lookup the list methods use for
                // SelesName.
                result.CreateByName = GetNameByEmployeeId(result.CreateBy);
            }
            else
            {
                result.CreateByName = "";
            }
            return result;
        }

        /// <summary>
        /// 模糊查询取出所有符合条件的名称
        /// </summary>
        /// <param name="key">关键字</param>
        /// <returns>名称列表</returns>
        public PagedList<SysDictionary> QueryName(string key)
        {
            CrmDistributorsService distributorsService = new CrmDistributorsService();
            return distributorsService.QueryName(key);
        }

        /// <summary>
        /// 获取销售人员
        /// </summary>
        /// <param name="id">员工Id</param>
        public string GetNameByEmployeeId(Guid id)
        {
            UsersService usersService = new UsersService();
            return usersService.GetNameById(id);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">经销商信息</param>
        public void Update(CrmDistributorsModel model)
        {
            CrmDistributorsService service = new CrmDistributorsService();
            service.Update(model);
        }

        /// <summary>
        /// 设置可用性
        /// </summary>
        /// <param name="code">经销商编码</param>
        /// <param name="avlid">可用性</param>
        public void SetIsAvlid(string code, Int32 avlid)
        {
            CrmDistributorsService service = new CrmDistributorsService();
            service.SetIsAvlid(code,avlid);
        }
        /// <summary>
        /// 设置状态（审核，冻结，关闭）
        /// </summary>
        /// <param name="code">经销商编码</param>
        /// <param name="state">状态</param>
        public void SetState(string code, string value, Int32 state)
        {
            CrmDistributorsService service = new CrmDistributorsService();
            // value and state are forwarded unchanged; no mapping of state numbers to review,
            // freeze or close happens in this class.
            service.SetState(code, value,state);
        }
        /// <summary>
        /// 设置黑名单
        /// </summary>
        /// <param name="code">经销商编码</param>
        /// <param name="blacklist">黑名单标识</param>
        public void SetBlacklist(string code, Int32 blacklist)
        {
            CrmDistributorsService service = new CrmDistributorsService();
            service.SetBlacklist(code, blacklist);
        }

        public PagedList<CrmDistributorsModel> GetCrmDistributorsModelList(Guid organId, int pageIndex, int pageSize)
        {
            CrmDistributorsService service = new CrmDistributorsService();
           // Rows are enriched like the DistributorsQModel overload: SelesName is always replaced
           // by the CreateBy user's name.
           PagedList<CrmDistributorsModel> result = service.GetCrmDistributorsModelList(organId,pageIndex,pageSize);
            UsersService usersService = new UsersService();
            CommAreaService commAreaService = new CommAreaService();
            foreach (var item in result)
            {
                item.SelesName = usersService.GetNameById(item.CreateBy);
                item.CityName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.CityCode }).Value;
                item.ProvinceName = commAreaService.GetCommAreaByCode(new CommAreaModel() { Code = item.ProvinceCode }).Value;
            }
            return result;
        }

        public string GetParentCode(Guid parentId)
        {
            CrmDistributorsService service = new CrmDistributorsService();
            return service.GetParentCode(parentId);
        }
        /// <summary>
        /// 根据组织结构Id查询此结构下面的员工姓名和Id
        /// </summary>
        /// <param name="organId">组织机构Id</param>
        /// <returns>员工姓名和Id列表</returns>
        public IList<SysDictionary> GetKeyValueByOrganId(Guid organId)
        {
            EmployeeService employeeService = new EmployeeService();
            return employeeService.GetKeyValueByOrgan(organId);
        }
        
        /// <summary>
        /// 根据员工ID查到他的归属二级渠道商
        /// </summary>
        /// <param name="parentId">员工Id</param>
        /// <returns>二级渠道商信息</returns>
        public CrmDistributorsModel GetParentDistributroByParentId(Guid parentId)
        {
            CrmDistributorsService service=new CrmDistributorsService();
            return service.GetParentDistributroByParentId(parentId);
        }

        /// <summary>
        /// eid, type, model and index go unchanged to GetSource; no page size is passed from here.
        /// </summary>
        public PagedList<CrmDistributorsModel> TestQuery(Guid eid, Int32 type, DistributorsQModel model, Int32 index)
        {
            CrmDistributorsService service = new CrmDistributorsService();
            return service.GetSource(eid, type, model, index);
        }

        public Guid GetOrganIdByEmployeeId(Guid eid)
        {
            OrganEmployeeService service = new OrganEmployeeService();
            // Both organisation lookups by employee go through OrganEmployeeService; this one
            // returns only the id, while GetOrganNameByEmployeeId returns the organisation model.
            return service.GetOrganIdByEmployeeId(eid);
        }

        public OrganModel GetOrganNameByEmployeeId(Guid eid)
        {
            OrganEmployeeService service = new OrganEmployeeService();
            return service.GetOrganNameByEmployeeId(eid);
        }

    }
}
