/*
 * Manages Hot_Leader records through the inherited _session: it creates them with a generated
 * code, searches and pages them, reads one by code, updates them, toggles their validity and
 * deletes them. The search methods start from _session.GetAll, narrow the query with optional
 * filters, order by LeaderId descending and map the entities to HotLeaderModel through
 * EntityToModel or AutoMapper. Writes change the tracked entities and then call
 * _session.SubmitChanges. In filters and updates, a value of -1 in Sex or IsValid, or an empty
 * text field, counts as not given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Vacation
{
    public class LeaderService : BaseService<Hot_Leader>
    {
        /// <summary>
        /// Builds the LeaderCode for a new leader. The string from
        /// ValidateCode.CreateCodeStringSix(8) is passed to DBTools.GetYearMDSeqNo with an empty
        /// first argument, and a null from the first call is turned into an empty string.
        /// </summary>
        private string GetCode(HotLeaderModel model)
        {
            string len = ValidateCode.CreateCodeStringSix(8);
            string tT = DBTools.GetYearMDSeqNo("", len ?? "");
            return tT;
        }

        /// <summary>
        /// 添加负责人信息
        /// </summary>
        /// <param name="model"></param>
        public void AddLeader(HotLeaderModel model)
        {
            // The model's fields are copied onto a fresh entity, and LeaderCode is then
            // overwritten with a generated value, so any code supplied in the model is dropped.
            var hotLeader = AutoMapper.ToMap<HotLeaderModel,Hot_Leader>(model,new Hot_Leader());
            hotLeader.LeaderCode = GetCode(model);
            _session.Add(hotLeader);
            _session.SubmitChanges();
        }

        /// <summary>
        /// Returns one page of matches with display names added, looking up Sex and IsValid as
        /// strings in the "Sex" and "IsValid" dictionaries of the XML file at xmlPath. Only leaders
        /// on the returned page get names, because the loop runs after paging.
        /// </summary>
        public PagedList<HotLeaderModel> QueryLeaders(LeaderQModel qModel,string xmlPath)
        {
            XMLTools xmlTools = new XMLTools(xmlPath);
            // GetQueryLeaders loads every match into a list, so paging by PagedIndex and PagedSize
            // happens in memory over the full result.
            var list = GetQueryLeaders(qModel).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var leader in list)
            {
                leader.IsValidName = xmlTools.GetDictionary("IsValid", leader.IsValid.ToString());
                leader.SexName = xmlTools.GetDictionary("Sex", leader.Sex.ToString());
            }
            return list;
        }

        /// <summary>
        /// 查询负责人信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<HotLeaderModel> GetQueryLeaders(LeaderQModel qModel)
        {
            var query = _session.GetAll<Hot_Leader>();
            #region search conditions

            // When HotLeader is null, no filters apply and every leader is returned.
            if (qModel.HotLeader != null)
            {
                if (!qModel.HotLeader.LeaderNum.IsNullOrEmpty())
                {
                    // After trimming the input, LeaderNum, Phone and Mobile must match exactly,
                    // while LeaderName and Passport match as substrings.
                    query = query.Where(a => a.LeaderNum == qModel.HotLeader.LeaderNum.ToTrim());
                }
                if (!qModel.HotLeader.LeaderName.IsNullOrEmpty())
                {
                    query = query.Where(a => a.LeaderName.Contains(qModel.HotLeader.LeaderName.ToTrim()));
                }
                if (qModel.HotLeader.Sex != -1)
                {
                    query = query.Where(a => a.Sex == qModel.HotLeader.Sex);
                }
                if (!qModel.HotLeader.Phone.IsNullOrEmpty())
                {
                    query = query.Where(a => a.Phone == qModel.HotLeader.Phone.ToTrim());
                }
                if (!qModel.HotLeader.Mobile.IsNullOrEmpty())
                {
                    query = query.Where(a => a.Mobile == qModel.HotLeader.Mobile.ToTrim());
                }
                if (qModel.HotLeader.IsValid != -1)
                {
                    query = query.Where(a => a.IsValid == qModel.HotLeader.IsValid);
                }
                if (!qModel.HotLeader.IdNumber.IsNullOrEmpty())
                {
                    // IdNumber is compared exactly and without trimming, unlike the other text
                    // filters.
                    query = query.Where(a => a.IdNumber == qModel.HotLeader.IdNumber);
                }
                if (!qModel.HotLeader.Passport.IsNullOrEmpty())
                {
                    query = query.Where(a => a.Passport.Contains(qModel.HotLeader.Passport.ToTrim()));
                }
            }

            #endregion
            // Results are ordered newest first by LeaderId before mapping.
            return EntityToModel.ToModelList<Hot_Leader, HotLeaderModel>(query.Select(a => a).OrderByDescending(a => a.LeaderId), new HotLeaderModel());
        }


        /// <summary>
        /// 根据负责人 编号 查询负责人对象
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HotLeaderModel GetHotLeaderByCode(HotLeaderModel model)
        {
            var hotLeader = _session.GetAll<Hot_Leader>();
            // FirstOrDefault yields the first leader whose LeaderCode equals the model's, or null
            // when none matches, and that value is what gets mapped.
            var result = AutoMapper.ToMap<Hot_Leader, HotLeaderModel>(
                hotLeader.Where(temp => temp.LeaderCode == model.LeaderCode).FirstOrDefault(), new HotLeaderModel());
            return result;
        }

        /// <summary>
        /// 删除负责人
        /// </summary>
        /// <param name="id"></param>
        public void DeleteLeader(int id)
        {
            _session.Delete(id);
        }

        /// <summary>
        /// 修改负责人信息
        /// </summary>
        /// <param name="model"></param>
        public void UpdateLeader(HotLeaderModel model)
        {
            // Fields are patched selectively. Text fields and Sex/IsValid change only when given
            // (non-empty, or not -1), while LeaderNum, Issuing_Address, Issuing_Date, Birthplace
            // and Birthday are always overwritten with whatever the model holds.
            var hotLeader = _session.GetAll<Hot_Leader>().Where(a => a.LeaderId == model.LeaderId).FirstOrDefault();
            if (!model.LeaderName.IsNullOrEmpty())
            {
                hotLeader.LeaderName = model.LeaderName;
            }
            if (model.Sex != -1)
            {
                hotLeader.Sex = model.Sex;
            }
            if (!model.Phone.IsNullOrEmpty())
            {
                hotLeader.Phone = model.Phone;
            }
            if (!model.Mobile.IsNullOrEmpty())
            {
                hotLeader.Mobile = model.Mobile;
            }
            if (model.IsValid != -1)
            {
                hotLeader.IsValid = model.IsValid;
            }
            hotLeader.LeaderNum = model.LeaderNum;
            hotLeader.Issuing_Address = model.Issuing_Address;
            hotLeader.Issuing_Date = model.Issuing_Date;
            hotLeader.Birthplace = model.Birthplace;
            if (!model.IdNumber.IsNullOrEmpty())
            {
                hotLeader.IdNumber = model.IdNumber;
            }
            if (!model.Passport.IsNullOrEmpty())
            {
                hotLeader.Passport = model.Passport;
            }
            if (!model.PassportPeriod.IsNullOrEmpty())
            {
                hotLeader.PassportPeriod = model.PassportPeriod;
            }
            hotLeader.Birthday = model.Birthday;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 核对负责人信息是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool CheckDataIsExists(string value, string type)
        {
            var query = _session.GetAll<Hot_Leader>().Select(a => new { HotLeader = a });
            // Any type other than "passport" checks the Mobile field, so "mobile" and unrecognised
            // types behave the same way.
            switch (type)
            {
                case "mobile":
                    query = query.Where(a => a.HotLeader.Mobile == value.ToTrim());
                    break;
                case "passport":
                    query = query.Where(a => a.HotLeader.Passport == value.ToTrim());
                    break;
                default:
                    query = query.Where(a => a.HotLeader.Mobile == value.ToTrim());
                    break;
            }
            // Returns true when at least one leader matches the trimmed value; the matching rows
            // are loaded to count them.
            if (query.ToList().Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 修改负责人状态
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="isValid">状态</param>
        public void ModifyLeaderValid(int id, int isValid)
        {
            var leader = _session.GetById<Hot_Leader>(id);
            // Flips the state based on the value the caller passes in: passing 1 stores 0, and any
            // other value, such as 0 or 2, stores 1.
            if (isValid == 1)
                leader.IsValid = 0;
            else
                leader.IsValid = 1;
            _session.SubmitChanges();
        }

        /// <summary>
        /// Unlike GetQueryLeaders, a non-null model always filters on IsValid, so an IsValid of -1
        /// matches only leaders stored with -1. A null model returns all leaders.
        /// </summary>
        public PagedList<HotLeaderModel> GetLeaderList(HotLeaderModel model, int pageIndex, int pageSize)
        {
            var query = _session.GetAll<Hot_Leader>();
            if (model != null)
            {
                if (!model.LeaderName.IsNullOrEmpty())
                {
                    query = query.Where(a => a.LeaderName.Contains(model.LeaderName.ToTrim()));
                }
                query = query.Where(a => a.IsValid == model.IsValid);
            }
            var result = query.Select(a => a);
            IList<HotLeaderModel> list = EntityToModel.ToModelList<Hot_Leader, HotLeaderModel>(result.OrderByDescending(a => a.LeaderId), new HotLeaderModel());
            // The whole ordered list is mapped first, and the requested page is then cut from it
            // in memory.
            return list.ToPagedList(pageIndex, pageSize);
        }
    }
}
