/*
 * Stores and reads a traveller's passport details (birthplace, issuing place, issue date,
 * validity), keyed by traveller code. Insert adds a row with a fresh passport code when the
 * traveller has no row yet, and otherwise hands off to Update, which overwrites the four detail
 * fields on the first matching row. InsertTra adds a row without that check.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
namespace BELTETRA.Biz
{
    public class VTTravellerPassportService:BaseService<VT_Traveller_Passport>
    {
        /// <summary>
        /// 插入证件信息
        /// </summary>
        /// <param name="_model"></param>
        public void Insert(VtTravellerPassportModel _model)
        {
            // A count of zero means this traveller has no row yet; any existing row sends the call
            // to Update instead of adding a duplicate.
            if (_session.GetAll().Where(a => a.TravellerCode == _model.TravellerCode).Count() == 0)
            {
                // The sequence number is set on the incoming model before mapping so the new
                // entity carries it.
                _model.PassportCode = DBTools.GetSeqNo("19");
                VT_Traveller_Passport model = AutoMapper.ToMap<VtTravellerPassportModel, VT_Traveller_Passport>(_model, new VT_Traveller_Passport());
                _session.Add(model);
                _session.SubmitChanges();
            }
            else//修改
            {
                Update(_model);
            }
        }

        /// <summary>
        /// 针对后台同行人出行信息的添加（没有修改）
        /// </summary>
        /// <param name="_model"></param>
        public void InsertTra(VtTravellerPassportModel _model)
        {
            VT_Traveller_Passport model = AutoMapper.ToMap<VtTravellerPassportModel, VT_Traveller_Passport>(_model, new VT_Traveller_Passport());
            _session.Add(model);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改同行人信息显示
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public VtTravellerPassportModel GetPassportModel(string code)
        {
            // Only the four passport detail fields are projected; the result is null when the
            // traveller has no row.
            VtTravellerPassportModel model = _session.GetAll().Where(a => a.TravellerCode == code).Select(a => new VtTravellerPassportModel
            {
               Birthplace=a.Birthplace,
               IssueAt=a.IssueAt,
               IssueDate=a.IssueDate,
               Validity=a.Validity,
            }).FirstOrDefault();
            return model;
        }

        public void Update(VtTravellerPassportModel _model)
        {
            // First throws when no row matches, so a caller other than Insert must pass a
            // traveller that already has a row.
            VT_Traveller_Passport model = _session.GetAll().Where(a => a.TravellerCode == _model.TravellerCode).First();
            model.Birthplace = _model.Birthplace;
            model.IssueAt = _model.IssueAt;
            model.IssueDate = _model.IssueDate;
            model.Validity = _model.Validity;
            _session.SubmitChanges();
        }
    }
}
