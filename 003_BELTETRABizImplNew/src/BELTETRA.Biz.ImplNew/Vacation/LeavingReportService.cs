/*
 * Stores leaving reports under a six-character code not yet used by any stored report, and looks
 * them up by staff name, staff number, subject and date. The lookup is either one page for display
 * or a full list for export. Both lookups stack the same optional Where filters on the session's
 * query, adding one only when its field is set. Only the paged one also honours a single
 * LeavingDate and copies just the listed columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public class LeavingReportService : BaseService<CC_LeavingReport>
    {
        /// <summary>
        /// Draws a fresh code and, while any stored report already has it, draws again with no
        /// limit on attempts, so the result is one IsExists reported as unused.
        /// </summary>
        string GetCode()
        {
            string code = ValidateCode.CreateCodeStringSix();
            while (_session.IsExists(a => a.LeavingCode == code))
            {
                code = ValidateCode.CreateCodeStringSix();
            }
            return code;
        }
        public void AddLeavingReport(CcLeavingReportModel model)
        {
            CC_LeavingReport LeavingReport = AutoMapper.ToMap(model, new CC_LeavingReport());
            // Set after mapping, so any LeavingCode supplied in the model is replaced.
            LeavingReport.LeavingCode = GetCode();
            _session.Add(LeavingReport);
            _session.SubmitChanges();
        }
        public PagedList<CcLeavingReportModel> SelectLeaving(CallCenterQModel model)
        {
            // The filters below only compose the query; nothing is read until ToPagedList runs.
            IQueryable<CC_LeavingReport> iqLeaving = _session.GetAll();
            //员工姓名
            if (!string.IsNullOrEmpty(model.LeavingReportModel.StaffName.ToTrim()))
                iqLeaving = iqLeaving.Where(a => a.StaffName.Contains(model.LeavingReportModel.StaffName.ToTrim()));
            //员工工号
            if (!string.IsNullOrEmpty(model.LeavingReportModel.StaffNo.ToTrim()))
                iqLeaving = iqLeaving.Where(a => a.StaffNo == model.LeavingReportModel.StaffNo.ToTrim());
            //报告主题
            if (!string.IsNullOrEmpty(model.LeavingReportModel.LeavingSubject.ToTrim()))
                iqLeaving = iqLeaving.Where(a => a.LeavingSubject.Equals(model.LeavingReportModel.LeavingSubject.ToTrim()));
            //请假开始时间
            if (model.LeavingReportModel.LeavingDate != null)
            {
                // A set LeavingDate keeps rows from that exact value up to 23:59:59 of the same
                // day, so a value of 10:00 keeps 10:00 through 23:59:59 of that day and drops
                // earlier hours.
                iqLeaving = iqLeaving.Where(a => a.LeavingDate >= model.LeavingReportModel.LeavingDate);
                ////离职时间
                iqLeaving = iqLeaving.Where(a => a.LeavingDate <= Convert.ToDateTime(model.LeavingReportModel.LeavingDate.ToDateFormat() + " 23:59:59"));
            }
            //开始时间
            if (model.LeavingReportModel.LeavingDateBeginTime != null)
            {
                // Formatting the date and appending 00:00:00 drops the time of day, so the range
                // starts at midnight of the begin day.
                iqLeaving = iqLeaving.Where(a => a.LeavingDate >= Convert.ToDateTime(model.LeavingReportModel.LeavingDateBeginTime.ToDateFormat() + " 00:00:00"));
            }
            //结束时间
            if (model.LeavingReportModel.LeavingDateEndTime != null)
            {
                // Appending 23:59:59 stretches the end to the last second of the end day, so a
                // bare end date still includes that day.
                iqLeaving = iqLeaving.Where(a => a.LeavingDate <= Convert.ToDateTime(model.LeavingReportModel.LeavingDateEndTime.ToDateFormat() + " 23:59:59"));
            }
            // Only these six fields are copied; other model properties keep their defaults.
            var iqModel = iqLeaving.Select(a => new CcLeavingReportModel()
            {
                LeaveingId = a.LeaveingId,
                LeavingCode = a.LeavingCode,
                LeavingSubject = a.LeavingSubject,
                LeavingDate = a.LeavingDate,
                StaffName = a.StaffName,
                StaffNo = a.StaffNo
            });
            // PagedIndex and PagedSize pick the page from the filtered, projected query.
            return iqModel.ToPagedList(model.PagedSetting.PagedIndex, model.PagedSetting.PagedSize);
        }
        /// <summary>
        /// 批量导出Excel
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<CcLeavingReportModel> GetListForExcel(CallCenterQModel model)
        {
            // Same filters as SelectLeaving except the single LeavingDate, and no paging.
            IQueryable<CC_LeavingReport> iqLeaving = _session.GetAll();
            //员工姓名
            if (!string.IsNullOrEmpty(model.LeavingReportModel.StaffName.ToTrim()))
                iqLeaving = iqLeaving.Where(a => a.StaffName.Contains(model.LeavingReportModel.StaffName.ToTrim()));
            //员工工号
            if (!string.IsNullOrEmpty(model.LeavingReportModel.StaffNo.ToTrim()))
                iqLeaving = iqLeaving.Where(a => a.StaffNo == model.LeavingReportModel.StaffNo.ToTrim());
            //报告主题
            if (!string.IsNullOrEmpty(model.LeavingReportModel.LeavingSubject.ToTrim()))
                iqLeaving = iqLeaving.Where(a => a.LeavingSubject.Equals(model.LeavingReportModel.LeavingSubject.ToTrim()));
            //开始时间
            if (model.LeavingReportModel.LeavingDateBeginTime != null)
            {
                iqLeaving = iqLeaving.Where(a => a.LeavingDate >= Convert.ToDateTime(model.LeavingReportModel.LeavingDateBeginTime.ToDateFormat() + " 00:00:00"));
            }
            //结束时间
            if (model.LeavingReportModel.LeavingDateEndTime != null)
            {
                iqLeaving = iqLeaving.Where(a => a.LeavingDate <= Convert.ToDateTime(model.LeavingReportModel.LeavingDateEndTime.ToDateFormat() + " 23:59:59"));
            }
            // ToList loads every matching row before mapping, so the export grows with the
            // filter's match count.
            return iqLeaving.ToList().ToMapList(new List<CcLeavingReportModel>());
        }
    }
}
