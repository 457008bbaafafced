/*
 * Reads and writes Dest_TeChan records through the repository passed to the constructor, copying
 * each entity into a TeChanModel field by field. One group of methods pages and filters all
 * records, adds records with a generated TeChanId, updates name and description, flips the IsValid
 * flag and checks for existing names or area codes. Each add or update goes through
 * ConvertModelToEntity, which stamps ModifiedBy and ModifiedDate, before SubmitChanges.
 * GetDestTeChanPagedList returns only valid records for one area code. It attaches pictures found
 * in Map_DestPicture by matching RecordId to TeChanId, with a placeholder image when a record has
 * none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Biz;
using BELTETRA.Biz.DestGuides;
using BELTETRA.Core;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Web;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Persistence.Dest;
using BELTETRA.Core.Cache;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.DestGuides
{
    public class TeChanService : BaseService<TeChanModel, Dest_TeChan, int>, ITeChanService, IOnLineTeChanService
    {
        #region 加载地区属性服务实现类
        public TeChanService(IRepository<Dest_TeChan> session)
            : base(session)
        {

        }

        public PagedList<TeChanModel> GetPagedTeChanList(TeChanQModel qModel)
        {
            // Newest records come first; the filters below are added onto this projected sequence,
            // so they compare TeChanModel fields rather than entity fields.
            var destTeChanList = _session.GetAll().OrderByDescending(a => a.CreatedDate).Select(a => new TeChanModel
            {
                Id = a.Id,
                TeChanId = a.TeChanId,
                AreaCode = a.AreaCode,
                Name = a.Name,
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
                    destTeChanList = destTeChanList.Where(a => a.AreaCode == qModel.AreaCode);
                }
                if (!qModel.TeChanName.IsNullOrEmpty())
                {
                    // Matches any name that contains the text, so "tea" matches "green tea".
                    destTeChanList = destTeChanList.Where(a => a.Name.Contains(qModel.TeChanName));
                }
                if (!qModel.IsValid.IsNullOrEmpty())
                {
                    // IsValid arrives as text; int.Parse needs a numeric string such as "1" or "0"
                    // and throws FormatException otherwise.
                    destTeChanList = destTeChanList.Where(a => a.IsValid == int.Parse(qModel.IsValid));
                }
            }

            return destTeChanList.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        public TeChanModel GetTeChanById(int id)
        {
            // When the id is not found the caller gets an empty model with default values (Id 0),
            // not null.
            var destTeChanModel = new TeChanModel();
            var destTeChan = _session.GetById(id);
            if (destTeChan != null)
            {
                destTeChanModel.Id = destTeChan.Id;
                destTeChanModel.TeChanId = destTeChan.TeChanId;
                destTeChanModel.AreaCode = destTeChan.AreaCode;
                destTeChanModel.Name = destTeChan.Name;
                destTeChanModel.Description = destTeChan.Description;
                destTeChanModel.IsValid = destTeChan.IsValid;
                destTeChanModel.CreatedBy = destTeChan.CreatedBy;
                destTeChanModel.CreatedDate = destTeChan.CreatedDate;
                destTeChanModel.ModifiedBy = destTeChan.ModifiedBy;
                destTeChanModel.ModifiedDate = destTeChan.ModifiedDate;
            }

            return destTeChanModel;
        }

        public int AddTeChan(TeChanModel teChanModel)
        {
            var destTeChan = new Dest_TeChan();
            // TeChanId is a generated sequence number separate from the Id key; pictures link to
            // it through Map_DestPicture.RecordId.
            destTeChan.TeChanId = DBTools.GetSeqNo("99");
            destTeChan.AreaCode = teChanModel.AreaCode;
            destTeChan.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            destTeChan.CreatedDate = _session.GetSysDate();
            // New records start valid; AreaCode and TeChanId are set only here, so updates never
            // change them.
            destTeChan.IsValid = 1;
            // Fills Name and Description and also stamps ModifiedBy/ModifiedDate, so a new record
            // carries both created and modified stamps.
            ConvertModelToEntity(teChanModel, destTeChan);
            _session.Add(destTeChan);
            _session.SubmitChanges();

            // Always returns 1; the method has no other return value.
            return 1;
        }

        public int UpdateTeChan(TeChanModel teChanModel)
        {
            var destTeChan = _session.GetById(teChanModel.Id);
            // Only Name, Description and the modified stamps change; AreaCode, TeChanId and
            // IsValid keep their stored values.
            ConvertModelToEntity(teChanModel, destTeChan);
            _session.SubmitChanges();

            return 1;
        }

        public int MarkTeChanIsValid(int id, int isValid)
        {
            var destTeChan = _session.GetById(id);
            if (destTeChan != null)
            {
                // isValid is the current state and the stored value becomes its opposite: 1
                // becomes 0, while 0 or any other number becomes 1.
                destTeChan.IsValid = isValid == 1 ? 0 : 1;
                _session.SubmitChanges();
                return 1;
            }

            // 0 tells the caller that no record has this id.
            return 0;
        }

        /// <summary>
        /// 检查特产名称是否存在
        /// </summary>
        /// <param name="value">特产名称</param>
        /// <param name="code">地区编码</param>
        /// <returns>布尔型,TRUE:存在,FALSE:不存在</returns>
        public bool CheckTeChanNameIsExists(string value, string code)
        {
            // Only the arguments go through ToTrim; stored Name and AreaCode are compared as they
            // are, and IsValid is not checked, so invalid records still count.
            return _session.IsExists(a => a.Name == value.ToTrim()&& a.AreaCode == code.ToTrim() );
        }

        public bool InCompleteTip(DestQModel qModel)
        {
            // Any record with this area code counts, valid or not; the result is true when at
            // least one exists.
            var code = _session.GetAll().Where(a => a.AreaCode == qModel.AreaCode).FirstOrDefault();
            if (code == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shared by AddTeChan and UpdateTeChan, so both writes record the current user's Logincode
        /// and the date from _session.GetSysDate.
        /// </summary>
        private void ConvertModelToEntity(TeChanModel teChanModel, Dest_TeChan destTeChan)
        {
            destTeChan.Name = teChanModel.Name;
            destTeChan.Description = teChanModel.Description;
            destTeChan.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destTeChan.ModifiedDate = _session.GetSysDate();
        }

        #endregion


        public PagedList<TeChanModel> GetDestTeChanPagedList(TeChanQModel qModel)
        {
            // Unlike GetPagedTeChanList, this requires an exact area code and IsValid 1, and
            // ToList loads every match before paging.
            var destTeChanList = (from a in _session.GetAll<Dest_TeChan>()
                                 where a.AreaCode == qModel.AreaCode&&a.IsValid==1
                                  select new TeChanModel
                                 {
                                     Id = a.Id,
                                     TeChanId = a.TeChanId,
                                     AreaCode = a.AreaCode,
                                     Name = a.Name,
                                     Description = a.Description,
                                     IsValid = a.IsValid,
                                     CreatedBy = a.CreatedBy,
                                     CreatedDate = a.CreatedDate,
                                     ModifiedBy = a.ModifiedBy,
                                     ModifiedDate = a.ModifiedDate
                                 }).OrderByDescending(a => a.CreatedDate).ToList();

            // Pictures are fetched with one query per record, for all matches rather than only the
            // requested page.
            foreach (TeChanModel teChanModel in destTeChanList)
            {
                teChanModel.PictureModels = GetPictureListByTeChanId(teChanModel.TeChanId);
                // A record without pictures gets one placeholder entry pointing to no_image.jpg,
                // so its picture list is never empty.
                if(teChanModel.PictureModels.Count<1)
                {
                    PictureModel piv = new PictureModel
                    {
                        PictureVideoFile = "../../Images/",
                        PictureVideoFileName = "no_image.jpg"
                    };
                    teChanModel.PictureModels.Add(piv);
                }
                
            }
            return destTeChanList.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        private List<PictureModel> GetPictureListByTeChanId(string teChanId)
        {
            // Pictures link by RecordId equal to TeChanId, not Id; the mapping with the highest Id
            // comes first.
            var query = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == teChanId).OrderByDescending(a => a.Id).Select(a => new PictureModel
            {
                PictureCode = a.Picture.PictureCode,
                PictureVideoFile = a.Picture.PictureVideoFile,
                PictureVideoFileName = a.Picture.PictureVideoFileName
            });
            return query.ToList();
        }
    }
}
