/*
 * Keeps a description text for each area code and reads it back: the query projects the first row
 * for an area into a DescriptionModel, and InCompleteTip reports whether such a row exists. Add
 * and update both pass through ConvertModelToEntity. It copies only the description text and
 * stamps the current login code and the database time. Add first builds a new row with a DBTools
 * sequence number, the area code and creation fields; update loads an existing row by Id. Both
 * writes call SubmitChanges and return 1.
 */
using System.Linq;
using BELTETRA.Biz.DestGuides;
using BELTETRA.Persistence.Dest;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Core;
using BELTETRA.Core.Web;
namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 简介服务
    /// </summary>
    public class DescriptionService : BaseService<DescriptionModel, Dest_Description, int>, IDescriptionService
    {
        /// <summary>
        /// 简介服务
        /// </summary>
        /// <param name="session"></param>
        public DescriptionService(IRepository<Dest_Description> session)
            : base(session)
        {

        }


        #region 查询简介
        /// <summary>
        /// Matches the area code exactly and builds the model inside the query. With no ordering,
        /// which row comes back is not fixed when several share a code. Returns null when none
        /// match.
        /// </summary>
        public DescriptionModel GetDescriptionByAreaCode(string areaCode)
        {
            var destDescription = (from a in _session.GetAll<Dest_Description>() where a.AreaCode == areaCode
                                   select new DescriptionModel
                            {
                                Id = a.Id,
                                DescId = a.DescId,
                                AreaCode = a.AreaCode,
                                Description = a.Description,
                                CreatedBy = a.CreatedBy,
                                CreatedDate = a.CreatedDate,
                                ModifiedBy = a.ModifiedBy,
                                ModifiedDate = a.ModifiedDate
                            }).FirstOrDefault();
            return destDescription;

        }

        #endregion

        #region 保存操作
        /// <summary>
        /// 新增简介
        /// </summary>
        /// <param name="descriptionModel"></param>
        /// <returns></returns>
        public int AddDescription(DescriptionModel descriptionModel)
        {
           
                var destDescription = new Dest_Description();
                // DescId comes from DBTools.GetSeqNo and is separate from the Id that GetById uses
                // in UpdateDescription.
                destDescription.DescId = DBTools.GetSeqNo("99");
                destDescription.AreaCode = descriptionModel.AreaCode;
                destDescription.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
                destDescription.CreatedDate = _session.GetSysDate(); ;
               
                
                // Runs after the creation fields are set, so a new row also gets ModifiedBy and
                // ModifiedDate. The model's Id and audit fields are ignored.
                ConvertModelToEntity(descriptionModel, destDescription);

                //插入数据库
                _session.Add(destDescription);
                // Nothing is stored until this call. Any add that passes it without an exception
                // returns 1.
                _session.SubmitChanges();
           
            return 1;

        }

        /// <summary>
        /// 更新简介
        /// </summary>
        /// <param name="descriptionModel"></param>
        /// <returns></returns>
        public int UpdateDescription(DescriptionModel descriptionModel)
        {
                // Finds the row by the model's Id, not by area code. AreaCode and DescId keep
                // their stored values, because the conversion changes only the description and the
                // modified stamp.
                var destDescription = _session.GetById(descriptionModel.Id);
                ConvertModelToEntity(descriptionModel, destDescription);
                _session.SubmitChanges();

            return 1;
        }
       
        
        #endregion

        #region 简介校验
        /// <summary>
        /// 简介信息校验
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public bool InCompleteTip(DestQModel qModel)
        {
            // Returns true when any row has the query model's area code, even if its description
            // is empty.
            var destDescription = _session.GetAll().Where(a => a.AreaCode == qModel.AreaCode).FirstOrDefault();
            if (destDescription == null)
                return false;

            return true;
        }
        
        #endregion 
        /// <summary>
        /// 将前台model 转换为数据库model
        /// </summary>
        /// <param name="descriptionModel"></param>
        /// <param name="destDescription"></param>
        private void ConvertModelToEntity(DescriptionModel descriptionModel, Dest_Description destDescription)
        {
            // Both timestamps come from the repository's GetSysDate, so they follow the database
            // clock.
            destDescription.Description = descriptionModel.Description;
            destDescription.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destDescription.ModifiedDate = _session.GetSysDate();
        }
    }

}
