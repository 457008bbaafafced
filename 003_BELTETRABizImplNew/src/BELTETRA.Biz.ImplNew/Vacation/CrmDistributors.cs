/*
 * Maintains distributor rows (Crm_Distributors), each linked through OrganId to an Organ row that
 * OrganService creates and updates. Creating a distributor first creates its organ so the new
 * organ id can be stored, then assigns a generated DistributorsCode that many later methods use to
 * find the row again. Updates either map a whole model or copy selected fields onto the loaded
 * entity, then persist with _session.SubmitChanges(). Queries join distributors to organs or
 * orders by shared ids or codes and return models or key/value pairs.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BELTETRA.Biz.Vacation
{
    public partial class CrmDistributorsService : BaseService<Crm_Distributors>
    {
        /// <summary>
        /// 通过organid获取经销商实体
        /// </summary>
        /// <param name="organId"></param>
        /// <returns></returns>
        public CrmDistributorsModel GetModelByOrganId(Guid organId)
        {
            // OrganId is the link written by AddDistributors; the result is a new model mapped
            // from the stored row.
            var entity = _session.Get(a => a.OrganId == organId);
            return entity.ToMap<Crm_Distributors, CrmDistributorsModel>(new CrmDistributorsModel());
        }

        /// <summary>
        /// 添加经销商
        /// </summary>
        /// <param name="model"></param>
        /// <param name="level"></param>
        public void AddDistributors(CrmDistributorsModel model,int level)
        {
            // The model is mapped first; the assignments below then replace OrganId,
            // DistributorsCode, State and IsBlacklist, so those model values are not kept as
            // given.
            var entity = model.ToMap<CrmDistributorsModel, Crm_Distributors>(new Crm_Distributors());
            OrganService os = new OrganService();
            // The organ has to exist before the distributor row is added, because its returned id
            // is stored on the entity; level and channel are passed through to it.
            entity.OrganId = os.AddOrgan(model, level,model.Channel);            //添加组织结构
            // The code is generated here and replaces any code in the model; update and set
            // methods below locate the row by this code.
            entity.DistributorsCode = DBTools.GetSeqNo("70");
            entity.Channel = model.Channel;
            entity.State = 1;
            entity.IsBlacklist = 1;
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 更新经销商
        /// </summary>
        /// <param name="model"></param>
        public void UpdateDistributors(CrmDistributorsModel model)
        {
            // Overwrites every field ToMap copies, unlike Update below, which copies only fields
            // that carry a value.
            var entity = _session.GetAll().FirstOrDefault(a => a.DistributorsCode == model.DistributorsCode);
            // An unknown code does nothing and raises no error.
            if (entity == null)
                return;
            model.ToMap<CrmDistributorsModel, Crm_Distributors>(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改审核状态
        /// </summary>
        /// <param name="model"></param>
        public void ChangeAvlid(CrmDistributorsModel model)
        {
            var entity = _session.GetAll().FirstOrDefault(a => a.DistributorsCode == model.DistributorsCode);
            entity.IsAvlid = model.IsAvlid;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 启用/禁用
        /// </summary>
        /// <param name="model"></param>
        public void AuditDistributors(CrmDistributorsModel model)
        {
            var entity = _session.GetAll().FirstOrDefault(a => a.DistributorsCode == model.DistributorsCode);
            entity.State = model.State;
            _session.SubmitChanges();
        }


        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsRepeat(string value)
        {
            // The check is left wholly to OrganService; no distributor rows are queried here.
            return new OrganService().IsRepeat(value);
        }

        /// <summary>
        /// 修改经销商
        /// </summary>
        /// <param name="model"></param>
        public void Update(CrmDistributorsModel model)
        {
            // Partial update: each field is copied only when the model supplies it, meaning not
            // null, not empty, or not its type's default. For example a model with PayType 0 and
            // InlandCredit null leaves both stored values unchanged, so an int field cannot be set
            // to 0 through this method.
            var entity = _session.Get(a => a.DistributorsCode == model.DistributorsCode);
            if (model.Nature.HasValue)
            {
                entity.Nature = model.Nature;
            }

            // CreateBy is stored on the linked organ, not the distributor; the organ is loaded by
            // the entity's OrganId and updated at once, before the distributor changes are
            // submitted.
            if(model.CreateBy!=default(Guid))
            {
                OrganService os = new OrganService();
                VacationOrganModel savaModel = os.GetModelById(entity.OrganId);
                savaModel.CreatedBy = model.CreateBy;
                os.Update(savaModel);
            }

            if (!model.ChargerName.IsNullOrEmpty())
            {
                entity.ChargerName = model.ChargerName.ToTrim();
            }

            if (!model.ChargerMobilePhone.IsNullOrEmpty())
            {
                entity.ChargerMobilePhone = model.ChargerMobilePhone.ToTrim();
            }

            //付款方式
            if (model.PayType != default(int))
            {
                entity.PayType = model.PayType;
            }
            //付款日
            if (model.PayDay.HasValue)
            {
                entity.PayDay = model.PayDay;
            }
            //境内额度
            if (model.InlandCredit.HasValue)
            {
                entity.InlandCredit = model.InlandCredit;
            }
            //境外额度
            if (model.ForeignCredit.HasValue)
            {
                entity.ForeignCredit = model.ForeignCredit;
            }
            //允许超支百分比
            if (model.AllowExcessPercent.HasValue)
            {
                entity.AllowExcessPercent = model.AllowExcessPercent;
            }
            //区域
            if (!model.AreaCode.IsNullOrEmpty())
            {
                entity.AreaCode = model.AreaCode.ToTrim();
                // The trimmed value is written back to the model too, so the caller holds the same
                // code that was stored; the province and city blocks below do the same.
                model.AreaCode = model.AreaCode.ToTrim();
            }
            //省份
            if (!model.ProvinceCode.IsNullOrEmpty())
            {
                entity.ProvinceCode = model.ProvinceCode.ToTrim();
                model.ProvinceCode = model.ProvinceCode.ToTrim();
            }
            //城市
            if (!model.CityCode.IsNullOrEmpty())
            {
                entity.CityCode = model.CityCode.ToTrim();
                model.CityCode = model.CityCode.ToTrim();
            }

            if (model.State != default(int))
            {
                entity.State = model.State;
            }
            if (model.IsBlacklist != default(int))
            {
                entity.IsBlacklist = model.IsBlacklist;
            }
            if (!model.ClientName.IsNullOrEmpty())
            {
                entity.ClientName = model.ClientName.ToTrim();
            }

            if (!model.ClientMobilePhone.IsNullOrEmpty())
            {
                entity.ClientMobilePhone = model.ClientMobilePhone.ToTrim();
            }

            if (model.IsAvlid != default(int))
            {
                entity.IsAvlid = model.IsAvlid;
            }

            if (model.IndustryNature.HasValue)
            {
                entity.IndustryNature = model.IndustryNature;
            }

            if (model.ClientSource.HasValue)
            {
                entity.ClientSource = model.ClientSource;
            }

            if (model.Filiale.HasValue)
            {
                entity.Filiale = model.Filiale;
            }

            if (!model.ContractPath.IsNullOrEmpty())
            {
                entity.ContractPath = model.ContractPath;
            }

            entity.State = 1;
            entity.Remark = "";

            OrganService os2 = new OrganService();

            // Distributor changes are submitted before the organ update, so if os2.Update fails
            // they stay saved.
            _session.SubmitChanges();

            //更新组织结构
            model.OrganModel.OrganId = model.OrganId;
            // The organ is keyed from model.OrganId rather than the loaded entity, so the caller
            // must supply both OrganModel and a matching OrganId.
            os2.Update(model.OrganModel);
        }

        /// <summary>
        /// 通过经销商姓名查询
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public PagedList<SysDictionary> QueryName(string key)
        {
            var org = _session.GetAll<Persistence.Organ>();
            var dealer = _session.GetAll();

            // Joins distributors to organs so the search runs on organ names; each hit yields the
            // distributor code as Key and the organ name as Value.
            return (from temp in dealer
                    join a in org on temp.OrganId equals a.OrganId
                    where a.OrganName.Contains(key)
                    select new SysDictionary
                    {
                        // ToPagedList is given 1 and 10, so callers get one fixed page rather than
                        // every match.
                        Key = temp.DistributorsCode,
                        Value = a.OrganName,
                    }).ToPagedList(1, 10);
        }


        /// <summary>
        /// 通过手机号码查询经销商
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public CrmDistributorsModel GetModelByPhone(CrmDistributorsModel model)
        {
            // Filters are combined with AND: a given code and a given phone must both match.
            var distributors = _session.GetAll();
            if (!model.DistributorsCode.IsNullOrEmpty())
            {
                distributors = distributors.Where(a => a.DistributorsCode == model.DistributorsCode);
            }
            if (!model.ClientMobilePhone.IsNullOrEmpty())
            {
                distributors = distributors.Where(a => a.ClientMobilePhone == model.ClientMobilePhone);
            }
            // A phone number is required; without one null is returned even when a code was given.
            if(string.IsNullOrEmpty(model.ClientMobilePhone))
            {
                return null;
            }

            // Only the first match is mapped; no match also gives null.
            var d = distributors.FirstOrDefault();
            return d != null ? d.ToMap<Crm_Distributors, CrmDistributorsModel>(new CrmDistributorsModel()) : null;
        }

        /// <summary>
        /// 设置avalid
        /// </summary>
        /// <param name="code"></param>
        /// <param name="avlid"></param>
        public void SetIsAvlid(string code, int avlid)
        {
            // Finds the row by code directly, without a model; the same lookup serves SetState and
            // SetBlacklist.
            var model = _session.Get(a => a.DistributorsCode == code);
            model.IsAvlid = avlid;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 设置备注及状态
        /// </summary>
        /// <param name="code"></param>
        /// <param name="remark"></param>
        /// <param name="state"></param>
        public void SetState(string code, string remark, int state)
        {
            // State and remark are always written together, so a call with an empty remark clears
            // the stored one.
            var model = _session.Get(a => a.DistributorsCode == code);
            model.State = state;
            model.Remark = remark;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 设置黑白名单
        /// </summary>
        /// <param name="code"></param>
        /// <param name="blacklist"></param>
        public void SetBlacklist(string code, int blacklist)
        {
            var model = _session.Get(a => a.DistributorsCode == code);
            model.IsBlacklist = blacklist;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 通过ParentId 获取父级编码
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public string GetParentCode(Guid parentId)
        {
            // parentId is matched against OrganId, so it must be an organ id; the distributor code
            // of that organ's row is returned.
            var entity = _session.Get(a => a.OrganId == parentId);
            return entity.DistributorsCode;
        }

        /// <summary>
        /// 通过订单编号查询该分销商的付款方式
        /// </summary>
        /// <param name="ordersCode"></param>
        /// <returns></returns>
        public int GetPayType(string ordersCode)
        {
            // Joins orders to distributors on the distributor code, then takes the pay type of the
            // distributor that owns the given order.
            var payType = from orderse in _session.GetAll<VT_Orders>()
                          join temp in _session.GetAll()
                          on orderse.DistributorCode equals temp.DistributorsCode
                          where orderse.OrdersCode == ordersCode
                          select temp.PayType;
            // With no matching order FirstOrDefault gives 0, which callers cannot tell apart from
            // a stored pay type of 0.
            return payType.FirstOrDefault();


        }

        /// <summary>
        /// 获取上级分销商
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public List<CrmDistributorsModel> GetParentDistributroByInfo(string info)
        {
            var org = _session.GetAll<Persistence.Organ>();
            var dealer = _session.GetAll<Crm_Distributors>();

            // Matches organ names containing the text, and keeps only distributors whose Channel,
            // IsAvlid, State and IsBlacklist equal the fixed values below.
            var list = from a in org
                       join b in dealer
                       on a.OrganId equals b.OrganId
                       where a.OrganName.Contains(info)
                       && b.Channel == 2
                       && b.IsAvlid == 1
                       && b.State == 2
                       && b.IsBlacklist == 1
                       select new CrmDistributorsModel
                       {
                           // CreateBy is read from the organ's CreatedBy, the same field Update
                           // writes when a model carries CreateBy.
                           CreateBy = a.CreatedBy,
                           DistributorsCode = b.DistributorsCode,
                           OrganName = a.OrganName,
                           PayType = b.PayType,
                           OrganId = a.OrganId
                       };
            // The query runs here; the result is a list, which is empty when nothing matches.
            return list.ToList();
        }
    }
}
