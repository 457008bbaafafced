/*
 * Stores and reads one history-and-culture text record per area code. The entity is reached
 * through the repository session handed to the base service. Add and update both run through a
 * shared helper that copies the description and stamps the modifier and time, and each then
 * commits. The tip check is used by the destination summary to see whether an area has any history
 * data.
 */
using System.Linq;

using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.QModel.DestGuides;
using System.Linq.Expressions;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz.DestGuides {
    /// <summary>
    /// 历史文化
    /// </summary>
    public class HistoryService : BaseService<HistoryModel, Dest_History, int>, IHistoryService {

        /// <summary>
        /// The repository is passed to the base class, which exposes it as _session for every
        /// method here.
        /// </summary>
        public HistoryService(IRepository<Dest_History> session)
            : base(session) {
            
        }


        #region Retrieve
        /// <summary>
        /// 根据区域编码获取节点数据
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public HistoryModel GetHistoryByAreaCode(string areaCode) {
            // The entity is projected to the model inside the query. Only the first row whose area
            // code matches is returned, or null when no row matches.
            HistoryModel historyModel = _session.GetAll<Dest_History>().Where(a => a.AreaCode == areaCode).Select(a => new HistoryModel {
                Id = a.Id,
                HistoryId = a.HistoryId,
                AreaCode = a.AreaCode,
                Description = a.Description,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                ModifiedBy = a.ModifiedBy,
                ModifiedDate = a.ModifiedDate
            }).FirstOrDefault();
            return historyModel;
        }
        #endregion

        #region Add
        /// <summary>
        /// 增加历史文化
        /// </summary>
        /// <param name="historyModel"></param>
        /// <returns></returns>
        public int AddHistory(HistoryModel historyModel) {
            // A new sequence number, the area code, the creator's login and the session's system
            // date are set only at creation. Update never touches these fields.
            Dest_History destHistory = new Dest_History {
                HistoryId = DBTools.GetSeqNo("99"),
                AreaCode = historyModel.AreaCode,
                CreatedBy = GlobalContext.Current.UserInfo.Logincode,
                CreatedDate = _session.GetSysDate()
            };
            // This helper runs after the creator fields are set, so a new record also gets its
            // modifier fields filled at creation.
            ConvertModelToEntity(historyModel, destHistory);
            _session.Add(destHistory);

            // Nothing is persisted until this commit. The constant 1 returned below does not
            // report how many rows changed.
            _session.SubmitChanges();

            return 1;
        }
        #endregion

        #region Update
        /// <summary>
        /// 更新历史文化
        /// </summary>
        /// <param name="historyModel"></param>
        /// <returns></returns>
        public int UpdateHistory(HistoryModel historyModel) {

            // The entity is loaded by the model's Id, so the caller must supply the Id of an
            // existing record.
            Dest_History destHistory = _session.GetById(historyModel.Id);

            // Only the description and the modifier stamp change. The area code and creator fields
            // keep their stored values.
            ConvertModelToEntity(historyModel, destHistory);
           
            // This commit saves the changes made to the tracked entity. The entity is never
            // re-added to the session.
            _session.SubmitChanges();

            return 1;
        }
        #endregion

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public bool InCompleteTip(DestQModel qModel) {
            // A record counts as present when at least one row has the query's area code, even if
            // its description is empty.
            Dest_History historyModel = _session.GetAll().Where(a => a.AreaCode == qModel.AreaCode).FirstOrDefault();
            return historyModel == null ? false : true;
        }

        #region Private
        /// <summary>
        /// This helper is shared by add and update. The modifier is the current user's login, and
        /// the time comes from the session rather than the local clock.
        /// </summary>
        private void ConvertModelToEntity(HistoryModel historyModel, Dest_History destHistory) {
            destHistory.Description = historyModel.Description;
            destHistory.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destHistory.ModifiedDate = _session.GetSysDate();
        }
        #endregion
    }
}
