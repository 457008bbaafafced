/*
 * Gives the call center read and write access to members, member levels, frequent travellers,
 * points, travel card history and employees. Member operations go through IMemberService, and the
 * rest resolve level services or repositories from ServiceLocator.Current on each call, then
 * project the results into models or SysDictionary key/value pairs. Paged methods take their page
 * index and size from the caller's PagedSetting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Member;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.Member;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.NewModels.Model.MemTravelCard;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;
using CommonServiceLocator;
using EmployeeModel = BELTETRA.Model.System.EmployeeModel;

namespace BELTETRA.BIZ.Proxy
{
    /// <summary>
    /// 呼叫中心读取旧业务层(会员、会员等级、常旅客、积分、员工)的代理
    /// </summary>
    public partial class BELTETRAProxy
    {
        /// <summary>
        /// Resolved anew on every access and not cached, so the container's lifetime rules apply to
        /// each call.
        /// </summary>
        private static IMemberService MemberService
        {
            get { return ServiceLocator.Current.GetInstance<IMemberService>(); }
        }

        #region 会员
        /// <summary>
        /// 按登录名、会员卡号、手机、邮箱中填写的条件查找一个会员;条件都未填写时为null
        /// </summary>
        public MemberModel GetMemberByOne(MemberModel model)
        {
            // Only the four lookup fields are copied into the query model; LoginName becomes
            // UserName and CardId becomes CardNo.
            return MemberService.SearchMemberCharge(new MemberQModel
            {
                UserName = model.LoginName,
                CardNo = model.CardId,
                Mobile = model.Mobile,
                Email = model.Email
            });
        }

        /// <summary>
        /// 会员账号对应的会员资料
        /// </summary>
        public MemberModel GetMember(string memberid)
        {
            return MemberService.GetMemberByMemberId(memberid);
        }

        /// <summary>
        /// 添加会员
        /// </summary>
        public int AddMember(MemberModel model)
        {
            return MemberService.AddMember(model);
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        public int UpdateMember(MemberModel model)
        {
            return MemberService.UpdateMember(model);
        }

        /// <summary>
        /// 手机号(type为mobile)、邮箱(email)或登录名是否已被会员使用
        /// </summary>
        public bool CheckDataIsExists(string value, string type)
        {
            return MemberService.CheckDataIsExists(value, type);
        }

        /// <summary>
        /// 姓名包含member.CnName、手机号以member.Mobile开头的会员:Key为会员账号,Value为会员姓名
        /// </summary>
        public IList<SysDictionary> GetMembersByNameMobile(MemberModel member)
        {
            // The member's CnName goes into the UserName field of the query; each result becomes a
            // pair of AccountId and CnName.
            return MemberService.ExportMemberData(new MemberQModel { UserName = member.CnName, Mobile = member.Mobile })
                .Select(a => new SysDictionary { Key = a.AccountId, Value = a.CnName })
                .ToList();
        }
        #endregion

        #region 常旅客、积分、旅游卡
        /// <summary>
        /// 会员(qmodel.MemberModel的账号)的常旅客分页列表
        /// </summary>
        public PagedList<Mem_PassengerModel> GetMemPassengeByAccountId(CallCenterQModel qmodel)
        {
            // Only the account and paging settings are passed; qmodel.MemberModel must not be
            // null.
            var passengers = MemberService.GetPagedPassengers(new PassengerQModel
            {
                AccountId = qmodel.MemberModel.AccountId,
                PagedSetting = qmodel.PagedSetting
            });
            // Copies the page of passengers into the call center's model type, using the shared
            // mapping helper.
            return passengers.ToMapList(new PagedList<Mem_PassengerModel>());
        }

        /// <summary>
        /// 会员(model.MemberModel的账号)的积分记录分页列表,新的在前
        /// </summary>
        public PagedList<HisMemberPointsEventModel> GetMemPointEventByAccountId(CallCenterQModel model)
        {
            var points = MemberService.GetPointsByAccount(new UseRuleQModel
            {
                AccountId = model.MemberModel.AccountId,
                PagedSetting = model.PagedSetting
            });
            // A new PagedList is built from the mapped items plus the original page index, size
            // and total, so the caller still sees correct paging. The boolean IsValid becomes 1
            // for true and 0 for false.
            var list = new PagedList<HisMemberPointsEventModel>(points.Select(a => new HisMemberPointsEventModel
            {
                Id = a.Id,
                AccountId = a.AccountId,
                Points = a.Points,
                Source = a.Source,
                IsValid = a.IsValid ? 1 : 0,
                Remark = a.Remark,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate
            }), points.CurrentPageIndex, points.PageSize, points.TotalItemCount);
            return list;
        }

        /// <summary>
        /// 会员(model.MemberModel的账号)的旅游卡消费、充值记录分页列表,新的在前
        /// </summary>
        public PagedList<MemTravelCardExpendHistoryModel> GetTravelCardList(CallCenterQModel model)
        {
            // Copied to a local so the query captures only the string and not the model.
            string accountId = model.MemberModel.AccountId;
            // Within the same ExpendDate, a higher Id comes first, which keeps the order stable
            // across pages. A null OperateBy becomes Guid.Empty.
            return ServiceLocator.Current.GetInstance<IRepository<Mem_TravelCardExpendHistory>>().GetAll()
                .Where(a => a.AccountId == accountId)
                .OrderByDescending(a => a.ExpendDate)
                .ThenByDescending(a => a.Id)
                .Select(a => new MemTravelCardExpendHistoryModel
                {
                    Id = a.Id,
                    ProductType = a.ProductType,
                    UsedCardPrice = a.UsedCardPrice,
                    ExpendDate = a.ExpendDate,
                    Remark = a.Remark,
                    AccountId = a.AccountId,
                    OperateBy = a.OperateBy ?? Guid.Empty,
                    OperateDate = a.OperateDate,
                    AccountBalance = a.AccountBalance,
                    OrdersCode = a.OrdersCode,
                    CardNum = a.CardNum,
                    DeductNo = a.DeductNo
                })
                .ToPagedList(model.PagedSetting.PagedIndex, model.PagedSetting.PagedSize);
        }
        #endregion

        #region 会员等级
        /// <summary>
        /// 全部会员等级:Key为等级Id,Value为等级名称,按排序
        /// </summary>
        public IList<SysDictionary> GetLevelList()
        {
            // Sorted by Sort, then by Id for ties; Id is turned into a string for the Key.
            return ServiceLocator.Current.GetInstance<ILevelService>().GetAll()
                .OrderBy(a => a.Sort).ThenBy(a => a.Id)
                .Select(a => new SysDictionary { Key = a.Id.ToString(), Value = a.LevelName })
                .ToList();
        }

        /// <summary>
        /// 有效的会员等级:Key为等级Id,Value为等级名称,按排序
        /// </summary>
        public IList<SysDictionary> GetLevelListShort()
        {
            // Same as GetLevelList, but only levels with IsValid == 1.
            return ServiceLocator.Current.GetInstance<ILevelService>().GetAll()
                .Where(a => a.IsValid == 1)
                .OrderBy(a => a.Sort).ThenBy(a => a.Id)
                .Select(a => new SysDictionary { Key = a.Id.ToString(), Value = a.LevelName })
                .ToList();
        }

        /// <summary>
        /// 等级Id对应的会员等级:Key为等级Id,Value为等级名称;没有该等级时为null
        /// </summary>
        public SysDictionary GetLevelNameById(int id)
        {
            var level = ServiceLocator.Current.GetInstance<ILevelService>().GetById(id);
            // A missing level gives null rather than an empty pair.
            return level == null ? null : new SysDictionary { Key = level.Id.ToString(), Value = level.LevelName };
        }
        #endregion

        #region 员工
        /// <summary>
        /// 员工分页列表:按qModel.Employee的工号(Code)、姓名(Name,包含)筛选,按工号
        /// </summary>
        public PagedList<EmployeeModel> GetEmployee(CallCenterQModel qModel)
        {
            // This query stays unexecuted while filters are added, and runs once when paged below.
            var query = ServiceLocator.Current.GetInstance<IRepository<Employee>>().GetAll();
            var employee = qModel.Employee;
            // Without an Employee filter, every employee is listed.
            if (employee != null)
            {
                if (!employee.Code.IsNullOrEmpty())
                {
                    // The code is trimmed and must match exactly; the name below is trimmed and
                    // matched as a substring.
                    string code = employee.Code.ToTrim();
                    query = query.Where(a => a.Code == code);
                }
                if (!employee.Name.IsNullOrEmpty())
                {
                    string name = employee.Name.ToTrim();
                    query = query.Where(a => a.Name.Contains(name));
                }
            }
            return query.OrderBy(a => a.Code)
                .Select(a => new EmployeeModel
                {
                    EmployeeId = a.EmployeeId,
                    Code = a.Code,
                    Name = a.Name,
                    E_mail = a.E_mail,
                    Remark = a.Remark,
                    Position = a.Position,
                    CertifyType = a.CertifyType,
                    SrcCode = a.SrcCode,
                    CreatedBy = a.CreatedBy,
                    CreatedDate = a.CreatedDate,
                    ModifiedBy = a.ModifiedBy,
                    ModifiedDate = a.ModifiedDate
                })
                .ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        #endregion
    }
}
