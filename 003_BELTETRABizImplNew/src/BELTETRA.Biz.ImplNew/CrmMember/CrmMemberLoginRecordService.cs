/*
 * Provides create, fetch by id, filtered paged search, update and delete for member login records
 * through the _session inherited from BaseService. Incoming CrmMemberLoginRecordModel values are
 * mapped or copied onto Crm_Member_LoginRecord entities. Outgoing entities are mapped or projected
 * back into models. Add and Update end with SubmitChanges.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model;
using BELTETRA.NewModels.Model.CrmMember;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;


namespace BELTETRA.Biz.CrmMember
{
    #region 会员登陆日志服务类

    /// <summary>
    /// 服务类
    /// </summary>
    public class CrmMemberLoginRecordService : BaseService<Crm_Member_LoginRecord>
    {
        #region 创建会员登陆日志

        /// <summary>
        /// 创建
        /// </summary> 
        public void AddCrmMemberLoginRecord(CrmMemberLoginRecordModel model)
        {
            // ToMap fills a new entity from the model and returns it, and that returned entity is
            // the object handed to the session.
            Crm_Member_LoginRecord crm_member_loginrecord = AutoMapper.ToMap(model, new Crm_Member_LoginRecord());
            _session.Add(crm_member_loginrecord);
            // SubmitChanges runs in the same call as Add, so the record is written before the
            // method returns.
            _session.SubmitChanges();
        }

        #endregion
        #region 获取会员登陆日志

        /// <summary>
        /// 根据Id获取Crm_Member_LoginRecord
        /// </summary>
        public CrmMemberLoginRecordModel GetCrmMemberLoginRecordById(object id)
        {
            var crm_member_loginrecord = _session.GetById(id);
            return AutoMapper.ToMap(crm_member_loginrecord, new CrmMemberLoginRecordModel());
        }
        #endregion

        #region 获取会员登陆日志列表

        /// <summary>
        ///  检索Crm_Member_LoginRecordModel
        /// </summary> 
        public PagedList<CrmMemberLoginRecordModel> GetByCondition(CrmMemberLoginRecordModel model, int pageIndex, int pageSize)
        {
            // The query starts from every record and is narrowed step by step. A filter is applied
            // only when its field holds a non-default value (Id not 0, MemCode and LoginIp not
            // null, LoginDate not MinValue), so an empty model returns all records, paged.
            var temp = _session.GetAll();
            if (model.Id != 0)
            {
                temp = temp.Where(a => a.Id == model.Id);

            }
            if (model.MemCode != null)
            {
                temp = temp.Where(a => a.MemCode == model.MemCode);

            }
            // A set LoginDate must match exactly, time of day included, so a date-only value will
            // not match a record stored at 09:30 on that day.
            if (model.LoginDate != DateTime.MinValue)
            {
                temp = temp.Where(a => a.LoginDate == model.LoginDate);

            }
            if (model.LoginIp != null)
            {
                temp = temp.Where(a => a.LoginIp == model.LoginIp);

            }

            // Projection comes before paging, so only these four fields reach the caller, and
            // pageIndex and pageSize pass unchanged to ToPagedList.
            var results = temp.Select(crm_member_loginrecord => new CrmMemberLoginRecordModel
            {
                Id = crm_member_loginrecord.Id,
                MemCode = crm_member_loginrecord.MemCode,
                LoginDate = crm_member_loginrecord.LoginDate,
                LoginIp = crm_member_loginrecord.LoginIp,
            }).ToPagedList(pageIndex, pageSize);
            return results;

        }

        #endregion

        #region 修改会员登陆日志

        /// <summary>
        /// 修改Crm_Member_LoginRecord
        /// </summary>
        public void UpdateCrmMemberLoginRecord(object id, CrmMemberLoginRecordModel model)
        {
            var crm_member_loginrecord = _session.GetById(id);
            // Each field is assigned only when it differs from the loaded value. Id is among them,
            // so the loaded entity's Id is set from the model whenever the two differ.
            if (crm_member_loginrecord.Id != model.Id)
                crm_member_loginrecord.Id = model.Id;
            if (crm_member_loginrecord.MemCode != model.MemCode)
                crm_member_loginrecord.MemCode = model.MemCode;
            if (crm_member_loginrecord.LoginDate != model.LoginDate)
                crm_member_loginrecord.LoginDate = model.LoginDate;
            if (crm_member_loginrecord.LoginIp != model.LoginIp)
                crm_member_loginrecord.LoginIp = model.LoginIp;
            // One SubmitChanges commits every field changed above together.
            _session.SubmitChanges();
        }
        #endregion

        #region 删除会员登陆日志

        /// <summary>
        /// 根据Id删除Crm_Member_LoginRecord
        /// </summary>
        public void DeleteCrmMemberLoginRecordById(object id)
        {
            // Deletion goes to the session by id with no lookup beforehand.
            _session.Delete(id);
        }
        #endregion
    }

    #endregion
}
