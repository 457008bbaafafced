/*
 * Reads and writes destination tip rows through the inherited _session repository, turning
 * Dest_Tips entities into TipsModel objects for reads and filling entities from models for writes.
 * The paged listing builds a deferred query, adds optional area and validity filters, then pages
 * it. Adding and updating both go through ConvertModelToEntity, which copies the description and
 * stamps the current login code and the repository's GetSysDate time as the modifier. DeleteTips
 * and MarkTipsIsValid return 0 when the id is not found; otherwise the write methods return 1.
 */
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;
using System.Linq;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// TipsService 
    /// </summary>
    public class TipsService : BaseService<TipsModel, Dest_Tips, int>, ITipsService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">海外接口</param>
        public TipsService(IRepository<Dest_Tips> session)
            : base(session)
        {
        }

        /// <summary>
        /// 获取Tips集合
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>Tips集合</returns>
        public PagedList<TipsModel> GetPagedTipsList(TipsQModel qModel)
        {
            // Newest rows come first, and the projection stays a deferred query, so the Where
            // filters added below and the paging run together against the source.
            var query = _session.GetAll().OrderByDescending(a => a.CreatedDate).Select(a => new TipsModel
                {
                    Id = a.Id,
                    TipsId = a.TipsId,
                    AreaCode = a.AreaCode,
                    Description = a.Description,
                    IsValid = a.IsValid,
                    CreatedBy = a.CreatedBy,
                    CreatedDate = a.CreatedDate,
                    ModifiedBy = a.ModifiedBy,
                    ModifiedDate = a.ModifiedDate
                });
            if (qModel != null)
            {
                if (!qModel.AreaCode.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AreaCode == qModel.AreaCode);
                }

                // IsValid arrives as a string and is parsed to an int for the comparison, so a
                // filter value of "1" keeps only rows stored with 1.
                if (!qModel.IsValid.IsNullOrEmpty())
                {
                    query = query.Where(a => a.IsValid == int.Parse(qModel.IsValid));
                }

            }
            return query.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 通过id获取TIPS
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Tips实体</returns>
        public TipsModel GetTipsById(int id)
        {
            // An unknown id yields an empty TipsModel with default field values rather than null,
            // so callers cannot test the result for null.
            TipsModel tipsModel = new TipsModel();
            Dest_Tips destTips = _session.GetById(id);
            if (destTips != null)
            {
                tipsModel.Id = destTips.Id;
                tipsModel.TipsId = destTips.TipsId;
                tipsModel.AreaCode = destTips.AreaCode;
                tipsModel.Description = destTips.Description;
                tipsModel.IsValid = destTips.IsValid;
                tipsModel.CreatedBy = destTips.CreatedBy;
                tipsModel.CreatedDate = destTips.CreatedDate;
                tipsModel.ModifiedBy = destTips.ModifiedBy;
                tipsModel.ModifiedDate = destTips.ModifiedDate;
            }
            return tipsModel;
        }

        /// <summary>
        /// 添加Tips
        /// </summary>
        /// <param name="tipsModel">tipsModel</param>
        /// <returns>1:添加成功</returns>
        public int AddTips(TipsModel tipsModel)
        {
            Dest_Tips newDestTips = new Dest_Tips();
            // TipsId comes from DBTools.GetSeqNo, not from the model; new rows always start valid
            // and record the current login code and GetSysDate time as creator.
            newDestTips.TipsId = BELTETRA.Core.DBTools.GetSeqNo("99");
            newDestTips.AreaCode = tipsModel.AreaCode;
            newDestTips.IsValid = 1;
            newDestTips.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            newDestTips.CreatedDate = _session.GetSysDate();


            // Copies Description and sets ModifiedBy/ModifiedDate, so a new row's modifier matches
            // its creator.
            ConvertModelToEntity(tipsModel, newDestTips);

            _session.Add(newDestTips);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 更新Tips
        /// </summary>
        /// <param name="tipsModel">tipsModel</param>
        /// <returns>1:更新成功</returns>
        public int UpdateTips(TipsModel tipsModel)
        {
            Dest_Tips oldTips = _session.GetById(tipsModel.Id);


            // Only Description and the modifier stamp change here; AreaCode, IsValid and the
            // creator fields keep their stored values whatever the model holds.
            ConvertModelToEntity(tipsModel, oldTips);

            _session.SubmitChanges();

            return 1;
        }

        /// <summary>
        /// 通过id删除Tips
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>1:删除成功</returns>
        public int DeleteTips(int id)
        {
            Dest_Tips destTips = _session.GetById(id);
            if (destTips != null)
            {
                _session.Delete(id);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 判断该区域是否已存在Tips
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>true存在</returns>
        public bool InCompleteTip(DestQModel qModel)
        {
            // Any row with the area code counts, valid or not, so an area whose only tip is
            // invalid still returns true.
            Dest_Tips newTip = _session.GetAll().FirstOrDefault(a => a.AreaCode == qModel.AreaCode);
            if (newTip == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 数据Copy方法
        /// </summary>
        /// <param name="tipsModel">tipsModel</param>
        /// <param name="destTips">destTips</param>
        private void ConvertModelToEntity(TipsModel tipsModel, Dest_Tips destTips)
        {
            // Shared by AddTips and UpdateTips; each call takes the time from the repository's
            // GetSysDate rather than the local clock.
            destTips.Description = tipsModel.Description;
            destTips.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destTips.ModifiedDate = _session.GetSysDate();

        }

        /// <summary>
        /// 更新有效性
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="isValid">1:有效 0:无效</param>
        /// <returns>1:更新成功</returns>
        public int MarkTipsIsValid(int id, int isValid)
        {
            Dest_Tips oldTip = _session.GetById(id);
            if (oldTip != null)
            {
                // The stored flag is the opposite of the argument: passing 1 stores 0, and passing
                // 0 or any other value stores 1.
                oldTip.IsValid = isValid == 1 ? 0 : 1;
                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }
    }
}
