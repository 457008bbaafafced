/*
 * Stores and lists a member's points records through the repository. Reads are returned newest
 * first, one fixed-size page at a time, and each add is committed at once.
 */
using System;
using System.Linq;
using BELTETRA.Model.Hotel;
using BELTETRA.Core;
using BELTETRA.QModel.Hotel;
using BELTETRA.QModel;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// 会员积分record实现类
    /// </summary>
    public class TraingRecordService : BaseService<TraingRecordModel, TraingRecord, int>, ITraingRecordService
    {
        public TraingRecordService(IRepository<TraingRecord> session) : base(session) { }
        /// <summary>
        /// 获取会员积分明细列表
        /// </summary>
        /// <param name="RecordQ"></param>
        /// <returns></returns>
        public BELTETRA.Core.PagedList<TraingRecordModel> GetRecordsByMemberId(TraingRecordQModel RecordQ)
        {
            // Rows are sorted by trade time, newest first, and filtered to the query's member id.
            // They are then projected into models before paging.
            var list = _session.GetAll<TraingRecord>().OrderByDescending(a => a.TradeTime).Where(a => a.MemberNumber == RecordQ.MemberId)
                .Select(a => new TraingRecordModel
                {
                    TraingRecordId = a.TraingRecordId,
                    MemberNumber = a.MemberNumber,
                    HotelOrderNo = a.HotelOrderNo,
                    RecordType = a.RecordType,
                    Integral = a.Integral,
                    TradeTime = a.TradeTime,
                    TradeContent = a.TradeContent
                });

           // The page size is fixed at 6, whatever else the paging settings hold. Only the page
           // index comes from the query.
           return BELTETRA.Core.Pagination.ToPagedList<TraingRecordModel>(list, RecordQ.PagedSetting.PagedIndex, 6);
        }
        /// <summary>
        /// 生成会员积分明细
        /// </summary>
        /// <param name="model">会员积分明细</param>
        public void AddRecord(TraingRecordModel model)
        {
            TraingRecord record = new TraingRecord();
            record.HotelOrderNo = model.HotelOrderNo;
            record.Integral = model.Integral;
            // The member number is converted to int here. A value that cannot be converted throws
            // before the record is added.
            record.MemberNumber = Convert.ToInt32(model.MemberNumber);
            record.RecordType = model.RecordType;
            record.TradeTime = model.TradeTime;
            record.TradeContent = model.TradeContent;
            // SubmitChanges runs right after Add, so every call commits on its own and is not
            // batched with other changes.
            _session.Add(record);
            _session.SubmitChanges();
        }
    }
}
