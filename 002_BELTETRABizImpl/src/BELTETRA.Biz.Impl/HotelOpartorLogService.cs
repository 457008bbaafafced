/*
 * Records and queries hotel operator log entries through the repository that the base class holds
 * as _session. AddLog copies a business model into a persistence entity and passes it to Add,
 * which saves it at once. GetAllByCondition narrows the query with optional filters, loads every
 * match into query models, sorts them by day and returns one page. GetById returns a
 * field-by-field copy of the entry matching an operator id.
 */
namespace BELTETRA.Biz.Hotel
{
    #region

    using global::System;
    using global::System.Linq;

    using BELTETRA.Core;
    using BELTETRA.Model.Hotel;
    using BELTETRA.Persistence;
    using BELTETRA.QModel.Hotel;

    #endregion

    public class HotelOpartorLogService : BaseService<HotelOpartorLogModel, Persistence.HotelOpartorLog, int>,
                                          IHotelOpartorLogService
    {
        #region Constructors and Destructors

        public HotelOpartorLogService(IRepository<HotelOpartorLog> session)
            : base(session)
        {
        }

        #endregion

        #region Public Methods and Operators

        public HotelOpartorLog GetById(int id)
        {
            // SingleOrDefault gives null when nothing matches and throws when more than one entry
            // shares the id.
            return
                _session.GetAll<HotelOpartorLog>().Where(a => a.OperatorId == id).Select(
                    a =>
                    new Persistence.HotelOpartorLog
                        {
                            OperatorId = a.OperatorId, 
                            OpeartorTime = a.OpeartorTime, 
                            OperatorBy = a.OperatorBy, 
                            Reasion = a.Reasion, 
                            Remark = a.Remark, 
                            HotelId = a.HotelId
                        }).SingleOrDefault();
        }

        public void Add(HotelOpartorLog model)
        {
            _session.Add(model);
            // SubmitChanges runs right after Add, so every call is its own save.
            _session.SubmitChanges();
        }

        public void AddLog(HotelOpartorLogModel model)
        {
            // OperatorId is left unset here.
            var opLog = new HotelOpartorLog();

            opLog.HotelId = model.HotelId;

            opLog.OpeartorTime = model.OpeartorTime;
            opLog.OperatorBy = model.OperatorBy;
            opLog.Reasion = model.Reasion;
            opLog.Remark = model.Remark;

            Add(opLog);
        }

        public PagedList<HotelOpartorLogQModel> GetAllByCondition(HotelOpartorLogQModel qmodel)
        {
            var result = _session.GetAll();

            //日期范围查询
            if (!string.IsNullOrEmpty(qmodel.BeginDate) && !string.IsNullOrEmpty(qmodel.EndDate))
            {
                // The upper bound is midnight starting the day after EndDate, so an EndDate
                // carrying a 15:00 time still includes that whole day. The range applies only when
                // both dates are given.
                result = result.Where(a => a.OpeartorTime >= Convert.ToDateTime(qmodel.BeginDate)
                    && a.OpeartorTime < Convert.ToDateTime(qmodel.EndDate).Date.AddDays(1));
            }

            // A HotelId of "0" counts as no hotel filter.
            if (!string.IsNullOrEmpty(qmodel.HotelId) && qmodel.HotelId != "0")
            {
                result = result.Where(a => a.HotelId == Convert.ToInt32(qmodel.HotelId));
            }
            //操作人
            if (!string.IsNullOrEmpty(qmodel.Operatorby))
            {
                result = result.Where(a => a.OperatorBy == Guid.Parse(qmodel.Operatorby));
            }
            //操作原因
            if (!string.IsNullOrEmpty(qmodel.Reasion))
            {
                result = result.Where(a => a.Reasion == qmodel.Reasion);
            }

            var pagedList = new PagedList<HotelOpartorLogQModel>();
            foreach (var item in result)
            {
                var temqmodel = new HotelOpartorLogQModel();
                temqmodel.Remark = item.Remark;
                temqmodel.Reasion = item.Reasion;
                temqmodel.Operatorid = item.OperatorId.ToString();
                temqmodel.Operatorby = item.OperatorBy.ToString();
                // Time is cut to year-month-day text, so entries from the same day tie when sorted
                // below.
                temqmodel.Opeartortime = DateTime.Parse(item.OpeartorTime.ToString()).ToString("yyyy-MM-dd");
                temqmodel.HotelId = item.HotelId.ToString();
                pagedList.Add(temqmodel);
            }
            // The yyyy-MM-dd strings sort the same as the dates they stand for, so descending
            // order puts the newest day first.
            var orderedList = pagedList.OrderByDescending(a => a.Opeartortime).ToList();
            // PagedCount holds the total number of matches before the page is cut.
            qmodel.PagedSetting.PagedCount = pagedList.Count;

            return orderedList.ToPagedList(qmodel.PagedSetting.PagedIndex, qmodel.PagedSetting.PagedSize);
        }

        #endregion
    }
}
