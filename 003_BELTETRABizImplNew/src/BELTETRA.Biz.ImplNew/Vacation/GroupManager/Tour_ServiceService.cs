/*
 * Reads, adds and edits the local agency record of a team, always found by team number.
 * AddTourService fills the code and creation fields itself and writes the new code back to the
 * model. ModifyTourService changes only the flight number and the remark.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    /// <summary>
    /// 团队的地接社信息(每团一条)
    /// </summary>
    public class Tour_ServiceService : BaseService<Tour_Service>
    {
        /// <summary>
        /// 团(团号)的地接社信息,没有时为null
        /// </summary>
        public TourServiceModel GetTourByTeamNum(string teamNum)
        {
            Tour_Service tour = _session.Get(a => a.TeamNum == teamNum);
            return tour == null ? null : tour.ToMap(new TourServiceModel());
        }

        /// <summary>
        /// 添加团的地接社信息,记录创建人和创建时间
        /// </summary>
        public void AddTourService(TourServiceModel model)
        {
            Tour_Service tour = model.ToMap(new Tour_Service());
            // The code comes from the sequence generator, so any Tourcode already on the model is
            // replaced.
            tour.Tourcode = DBTools.GetSeqNo("72");
            // CreatedBy is null when nobody is logged in.
            tour.CreatedBy = GlobalContext.Current.UserInfo == null ? (Guid?)null : GlobalContext.Current.UserInfo.LoginId;
            tour.CreatedDate = DBTools.GetSysDate();
            _session.Add(tour);
            _session.SubmitChanges();
            model.Tourcode = tour.Tourcode;
        }

        /// <summary>
        /// 修改团(团号)的地接社信息:航班号和备注
        /// </summary>
        public void ModifyTourService(TourServiceModel model)
        {
            Tour_Service tour = _session.Get(a => a.TeamNum == model.TeamNum);
            tour.FilgthNumber = model.FilgthNumber;
            tour.Remark = model.Remark;
            _session.SubmitChanges();
        }
    }
}
