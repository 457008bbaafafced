/*
 * Reads and writes holiday records for destination guides through the repository inherited from
 * BaseService, and maps each Dest_Holiday row to a HolidayModel. Reads project rows into models;
 * writes go through ConvertModelToEntity, which copies the editable text fields and stamps the
 * current login code and database time as the modifier. Add and update each save at once with
 * SubmitChanges.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地指南假期实现
    /// </summary>
    public class HolidayService : BaseService<HolidayModel, Dest_Holiday, int>, IHolidayService
    {
        public HolidayService(IRepository<Dest_Holiday>  session)
            : base(session)
        {
        }

        #region Method

        /// <summary>
        /// 分页搜索假期
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<HolidayModel> GetPagedHolidayList(HolidayQModel qModel)
        {
            // Rows are ordered newest-created first before projection, and the optional filters
            // below are appended after it, so the filtered page keeps that order.
            var query =
                _session.GetAll().OrderByDescending(a => a.CreatedDate).Select(
                    a => new HolidayModel
                    {
                        Id = a.Id,
                        HolidayId = a.HolidayId,
                        Name = a.Name,
                        AreaCode = a.AreaCode,
                        Description = a.Description,
                        CreatedBy = a.CreatedBy,
                        CreatedDate = a.CreatedDate,
                        ModifiedBy = a.ModifiedBy,
                        ModifiedDate = a.ModifiedDate
                    });
            if (qModel != null)
            {
                if (!qModel.AreaCode.IsNullOrEmpty())
                {
                    // Area code must match exactly; an empty or null code applies no area filter.
                    query = query.Where(a => a.AreaCode == qModel.AreaCode);
                }
                if (!qModel.HolidayName.IsNullOrEmpty())
                {
                    // Name is a substring match, so "Spring" finds "Spring Festival".
                    query = query.Where(a => a.Name.Contains(qModel.HolidayName));
                }
            }
            return Pagination.ToPagedList(query, qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        /// <summary>
        /// 根据源内码Id获取假期
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public HolidayModel GetHolidayById(int id)
        {
            // When no row has this id, the caller gets this new model with nothing copied into it,
            // not null.
            var model = new HolidayModel();
            var data = _session.GetById(id);
            if (data != null)
            {
                model.Id = data.Id;
                model.HolidayId = data.HolidayId;
                model.Name = data.Name;
                model.AreaCode = data.AreaCode;
                model.Description = data.Description;
                model.CreatedBy = data.CreatedBy;
                model.CreatedDate = data.CreatedDate;
                model.ModifiedBy = data.ModifiedBy;
                model.ModifiedDate = data.ModifiedDate;
            }
            return model;
        }

        /// <summary>
        /// 添加假期
        /// </summary>
        /// <param name="holidayModel"></param>
        /// <returns></returns>
        public int AddHoliday(HolidayModel holidayModel)
        {
            var entity = new Dest_Holiday();
            // HolidayId and AreaCode are set only here, so an update never changes them; the
            // incoming model's Id is not used.
            entity.HolidayId = DBTools.GetSeqNo("99");
            entity.AreaCode = holidayModel.AreaCode;
            entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.CreatedDate = _session.GetSysDate();
            // Run after the creation stamps, so a new row starts with its modifier equal to its
            // creator.
            ConvertModelToEntity(holidayModel, entity);
            _session.Add(entity);
            _session.SubmitChanges();
            // The result is 1 whenever this line is reached; it does not report a row count or the
            // new id.
            return 1;
        }

        /// <summary>
        /// 修改假期
        /// </summary>
        /// <param name="holidayModel"></param>
        /// <returns></returns>
        public int UpdateHoliday(HolidayModel holidayModel)
        {
            var entity = _session.GetById(holidayModel.Id);
            // Only Name, Description and the modifier stamp change; the creation fields stay as
            // stored.
            ConvertModelToEntity(holidayModel, entity);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// Returns true as soon as any holiday row exists for the query's area code, which the
        /// inner comment reads as the area's holiday info already being filled in.
        /// </summary>
        public bool InCompleteTip(DestQModel qModel)
        {
            var data = _session.GetAll().FirstOrDefault(a => a.AreaCode == qModel.AreaCode);
            //如果不为空则已经补充
            if (data == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取假期根据areacode
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public HolidayModel GetHolidayByAreaCode(string areaCode)
        {
            // Unlike GetHolidayById, this returns null when no row matches. No ordering is
            // applied, so if several rows share the code, this code does not fix which one comes
            // back.
            var query = _session.GetAll<Dest_Holiday>().Where(a => a.AreaCode == areaCode).Select(
                   a => new HolidayModel
                   {
                       Id = a.Id,
                       HolidayId = a.HolidayId,
                       Name = a.Name,
                       AreaCode = a.AreaCode,
                       Description = a.Description,
                       CreatedBy = a.CreatedBy,
                       CreatedDate = a.CreatedDate,
                       ModifiedBy = a.ModifiedBy,
                       ModifiedDate = a.ModifiedDate
                   }).FirstOrDefault();
            return query;
        }

        /// <summary>
        /// Shared by add and update; the modifier is the current user's login code and the time
        /// comes from the database, not the web server.
        /// </summary>
        private void ConvertModelToEntity(HolidayModel holidayModel, Dest_Holiday destHoliday)
        {
            destHoliday.Name = holidayModel.Name;
            destHoliday.Description = holidayModel.Description;
            destHoliday.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destHoliday.ModifiedDate = _session.GetSysDate();
        }

        #endregion
    }
}
