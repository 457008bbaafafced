/*
 * Reads, creates, updates and pages team check records stored as Team_Check entities through the
 * session inherited from BaseService. Single-record reads copy entity fields into a
 * TeamCheckModel. Writes copy model fields onto an entity and call SubmitChanges to persist them.
 * The paged list joins each check to its Team_Group by team number and to Hot_Information by
 * product code, then narrows the query with optional filters from a TeamGroupModel before paging.
 * Updates find the record by CheckCode, so that value must come from an earlier read or add.
 */
using BELTETRA.Core;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Linq;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public class TeamCheckService : BaseService<Team_Check>
    {
        /// <summary>
        /// Returns the first check whose TeamNum matches, or the first check of all when TeamNum is
        /// null or empty, in whatever order the store returns rows; returns null when nothing
        /// matches.
        /// </summary>
        public TeamCheckModel GetTeamCheck(TeamCheckModel model)
        {
            var list = _session.GetAll();
            if (!model.TeamNum.IsNullOrEmpty())
            {
                list = list.Where(a => a.TeamNum == model.TeamNum);
            }
            var  output = list.Select(r => new TeamCheckModel
            {
                PeopleNum = r.PeopleNum,
                ProductCode = r.ProductCode,
                Profit = r.Profit,
                CheckCode = r.CheckCode,
                Children = r.Children,
                Cost = r.Cost,
                CreatedDate = r.CreatedDate,
                LeaveDate = r.LeaveDate,
                TeamNum = r.TeamNum,
                OldMan = r.OldMan,
                Id = r.Id,
                Income = r.Income,
                Hairratethe = r.Hairratethe,
                MeanHairratethe = r.MeanHairratethe,
                Man = r.Man,
                CreatedBy = r.CreatedBy,

            }).FirstOrDefault();
            return output;
        }


        /// <summary>
        /// CheckCode and CreatedDate are generated by DBTools rather than read from the model, so
        /// any values the caller puts there are ignored; CreatedBy is not set here.
        /// </summary>
        public void AddTeamCheck(TeamCheckModel model)
        {
             var output = new Team_Check()
             {
                 TeamNum=model.TeamNum,
                 Children=model.Children,
                 Man=model.Man,
                 MeanHairratethe=model.MeanHairratethe,
                 OldMan=model.OldMan,
                 PeopleNum=model.PeopleNum,
                 ProductCode=model.ProductCode,
                 Profit=model.Profit,
                 LeaveDate=model.LeaveDate,
                 Income=model.Income,
                 Hairratethe=model.Hairratethe,
                 Cost=model.Cost,
                 CheckCode=DBTools.GetSeqNo("18"),
                 CreatedDate=DBTools.GetSysDate()
             };
             _session.Add(output);
             _session.SubmitChanges();
        }

        /// <summary>
        /// Overwrites the editable fields of the check matching model.CheckCode; CheckCode,
        /// CreatedDate and CreatedBy keep their stored values.
        /// </summary>
        public void UpdateTeamCheck(TeamCheckModel model)
        {
            var search = _session.GetAll().Where(a=>a.CheckCode==model.CheckCode).Select(a=>a).FirstOrDefault();
            search.TeamNum = model.TeamNum;
           search.Children = model.Children;
           search.Man = model.Man;
           search.MeanHairratethe = model.MeanHairratethe;
           search.OldMan = model.OldMan;
           search.PeopleNum = model.PeopleNum;
           search.ProductCode = model.ProductCode;
           search.Profit = model.Profit;
           search.LeaveDate = model.LeaveDate;
           search.Income = model.Income;
           search.Hairratethe = model.Hairratethe;
           search.Cost = model.Cost;
           _session.SubmitChanges();
        }


        public PagedList<TeamCheckModel> GetTeamCheckList(TeamGroupModel model, int pageIndex, int pageSize)
        {
            // Both joins are inner joins, so a check drops out when its team has no Team_Group row
            // or the group's product code has no Hot_Information row. LineClass is filled from
            // RouteType, the same source as RouteType.
            var list = _session.GetAll().Join(_session.GetAll<Team_Group>(), to1 => to1.TeamNum, vo => vo.TramNum, (to1, vo) => new { to1, vo }).Join(_session.GetAll<Hot_Information>(), h => h.vo.ProductCode, vt => vt.InformationCode, (h, vt) => new TeamCheckModel
            {
                CheckCode=h.to1.CheckCode,
                Income=h.to1.Income,
                Cost=h.to1.Cost,
                Profit=h.to1.Profit,
                TeamNum=h.to1.TeamNum,
                ProductCode=h.vo.ProductCode,
                ProductName= vt.InformationName,
                LeaveDate=h.to1.LeaveDate,
                ApprovalStatus=h.vo.ApprovalStatus,
                RouteType=h.vo.RouteType,
                Department= vt.Department,
                LineClass=h.vo.RouteType,
                ComeBackDate=h.vo.ComeBackDate,
                ProductType= (int?)vt.Type,
                TramState=h.vo.TramState,
                PrintDate=h.vo.PrintDate
            }
           
            );

            if (!model.OperatorName.IsNullOrEmpty())
            {
                // Keeps checks whose team has at least one operate record with an operator name
                // containing the trimmed search text; Distinct collapses the repeats produced when
                // one team has several matching records.
                list = list.Join(_session.GetAll<Team_Operate_Record>(), a => a.TeamNum, b => b.TeamNum, (a, b) => new { a, b }).Where(a => a.b.OperatorName.Contains(model.OperatorName.ToTrim())).Select(a=>a.a).Distinct();
            }
            if (!model.TramNum.IsNullOrEmpty())
            {
                list = list.Where(to1 => to1.TeamNum == model.TramNum);
            }
            if (!model.ProductCode.IsNullOrEmpty())
            {
                list = list.Where(a => a.ProductCode == model.ProductCode.ToTrim());
            }
            if (!model.ProductName.IsNullOrEmpty())
                list = list.Where(a => a.ProductName.Contains(model.ProductName.ToTrim()));
            if (!model.TramNum.IsNullOrEmpty())
            {
                list = list.Where(a => a.TeamNum == model.TramNum.ToTrim());
            }
            // A date range applies only when both ends are given, and both bounds are inclusive;
            // with only one end set, no leave-date filter is added.
            if (model.EndDate != null && model.StateDate != null)
                list = list.Where(a => a.LeaveDate >= model.StateDate && a.LeaveDate <= model.EndDate);
            if (model.BackEndDate != null && model.BackStateDate != null)
                list = list.Where(a => a.ComeBackDate >= model.BackStateDate && a.ComeBackDate <= model.BackEndDate);
            if(model.ApprovalStatus.HasValue)
                list = list.Where(a => a.ApprovalStatus == model.ApprovalStatus);
            if(model.RouteType.HasValue)
                list = list.Where(a => a.RouteType == model.RouteType);
            if (!model.Department.IsNullOrEmpty())
            {
                list = list.Where(a => a.Department == model.Department);
            }
            if (model.ProductType.HasValue)
            {
                // A ProductType of 5 keeps every product whose type is not 1; any other value must
                // match the product type exactly.
                list = model.ProductType == 5 && model.ProductType.HasValue ? list.Where(a => a.ProductType != 1) : list.Where(a => a.ProductType == model.ProductType);
            }
            if (model.IsProductManage.HasValue)
            {
                // Only the presence of IsProductManage matters: with any value, only approval
                // statuses 1, 2 and 3 are kept.
                list = list.Where(a => a.ApprovalStatus == 1 || a.ApprovalStatus == 2 || a.ApprovalStatus == 3);
                
            }
         
            // IsPrint 1 keeps checks with no PrintDate, and 2 keeps those with one; any other
            // value adds no print filter.
            if (model.IsPrint == 1 && model.IsPrint.HasValue)
            {
                list = list.Where(a => a.PrintDate == null);
            }
            if (model.IsPrint == 2 && model.IsPrint.HasValue)
            {
                list = list.Where(a => a.PrintDate != null);
            }
           
            // Paging runs on the fully filtered query, with pageIndex and pageSize passed to
            // ToPagedList unchanged.
            return list.ToPagedList(pageIndex, pageSize);
        }


        /// <summary>
        /// Restamps the creator and creation date of the check found by CheckCode. The login id
        /// comes from the current GlobalContext user and the date from DBTools; when there is no
        /// user info, CreatedBy is set to new Guid().
        /// </summary>
        public void UpdateTeamCheckByCheckCode(TeamCheckModel model)
        {
            var  output = _session.GetAll().Where(a=>a.CheckCode==model.CheckCode).Select(a=>a).FirstOrDefault();
             output.CreatedBy=BELTETRA.Core.Web.GlobalContext.Current.UserInfo==null?new Guid():BELTETRA.Core.Web.GlobalContext.Current.UserInfo.LoginId;
             output.CreatedDate=DBTools.GetSysDate();
             _session.SubmitChanges();
            
        }
    }

  
}
