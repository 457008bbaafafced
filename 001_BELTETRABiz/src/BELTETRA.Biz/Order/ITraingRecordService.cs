/*
 * Declares a contract over TraingRecordModel keyed by int with a paged query and a void add.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
namespace BELTETRA.Biz.Order
{
    public interface ITraingRecordService : IBaseService<TraingRecordModel, int>
    {
        /// <summary>
        /// The query argument defaults to null, so callers may leave it out.
        /// </summary>
        PagedList<TraingRecordModel> GetRecordsByMemberId(TraingRecordQModel RecordQ = null);
        /// <summary>
        /// 添加操作记录
        /// </summary>
        /// <param name="model">实体model</param>
        void AddRecord(TraingRecordModel model);
    }
}
