/*
 * Keeps the guide's categories (Dest_Dish records) through the injected repository `_session` and
 * maps them to CateModel. The admin list pages through all records, with optional filters for
 * area, name and validity. GetDestCatePagedList returns only the valid records of one area, each
 * with its pictures from Map_DestPicture or a placeholder image. AddCate and UpdateCate both copy
 * editable fields through ConvertModelToEntity, which also stamps the modifier and the
 * repository's system date. Changes reach storage only when SubmitChanges is called.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Web;
using BELTETRA.Model;
using BELTETRA.Model.Common;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    public class CateService : BaseService<CateModel, Dest_Dish, int>,ICateService, IOnLineCateService
    {
        public CateService(IRepository<Dest_Dish> session)
            : base(session)
        { 
        
        
        }

        #region 景区指南-分类管理
        public PagedList<CateModel> GetPagedCateList(CateQModel qModel)
        {
            // The query is sorted newest first. The filters below narrow this projected query, and
            // it runs only when it is paged.
            var query = _session.GetAll().OrderByDescending(a => a.CreatedDate).Select(a => new CateModel() 
            {
                Id = a.Id,
                CateId = a.DishId,
                AreaCode = a.AreaCode,
                Name = a.Name,
                Description = a.Description,
                Remark = a.Remark,
                IsValid = a.IsValid,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                ModifiedBy = a.ModifiedBy,
                ModifiedDate = a.ModifiedDate
            }); ;

            if (qModel != null)
            {
                //地区编码
                if (!qModel.AreaCode.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AreaCode == qModel.AreaCode);
                }

                //分类名称
                if (!qModel.CateName.IsNullOrEmpty())
                {
                    // Substring match, so a search for "ab" also returns "Cabin".
                    query = query.Where(a => a.Name.Contains(qModel.CateName));
                }

                //是否有效
                if (!qModel.IsValid.IsNullOrEmpty())
                {
                    // IsValid arrives as text, so a non-numeric value makes int.Parse throw a
                    // FormatException. The value "1" keeps only valid records.
                    query = query.Where(a => a.IsValid == int.Parse(qModel.IsValid));
                }
                
            }


            return query.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        #endregion


        public int AddCate(CateModel cateModel)
        {
            Dest_Dish destCate = new Dest_Dish();
            // DishId is the key that Map_DestPicture.RecordId points to when pictures are loaded
            // for a category.
            destCate.DishId = DBTools.GetSeqNo("99");
            destCate.AreaCode = cateModel.AreaCode;
            destCate.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            destCate.CreatedDate = _session.GetSysDate();
            // New categories start out valid.
            destCate.IsValid = 1;
            // Runs after the creation fields are set, so a new record gets both a created stamp
            // and a modified stamp from the same user and clock.
            ConvertModelToEntity(cateModel, destCate);
            _session.Add(destCate);
            _session.SubmitChanges();
            return 1;
        }


        public int UpdateCate(CateModel cateModel)
        {
            // Updating changes only Name, Description, Remark and the modified stamp. AreaCode,
            // DishId and IsValid keep their stored values.
            Dest_Dish destCate = _session.GetById(cateModel.Id);
            ConvertModelToEntity(cateModel,destCate);
            _session.SubmitChanges();
            return 1;
        }

        public CateModel GetCateById(int id)
        {
            // When no record has this id, an empty CateModel is returned instead of null.
            CateModel cateModel = new CateModel();
            Dest_Dish destCate = _session.GetById(id);
            if (destCate != null)
            {
                cateModel.Id = destCate.Id;
                cateModel.CateId = destCate.DishId;
                cateModel.AreaCode = destCate.AreaCode;
                cateModel.Name = destCate.Name;
                cateModel.Description = destCate.Description;
                cateModel.Remark = destCate.Remark;
                cateModel.IsValid = destCate.IsValid;
                cateModel.CreatedBy = destCate.CreatedBy;
                cateModel.CreatedDate = destCate.CreatedDate;
                cateModel.ModifiedBy = destCate.ModifiedBy;
                cateModel.ModifiedDate = destCate.ModifiedDate;
            
            }

            return cateModel;
        }

        public int MarkCateIsValid(int id,int isValid)
        {

            Dest_Dish destCate = _session.GetById(id);
            if (destCate != null)
            {
                // isValid is the current state, and it is flipped. For example, 1 becomes 0, and 0
                // (or any other value) becomes 1. The method returns 1 on success and 0 when the
                // id is not found.
                destCate.IsValid = (isValid == 1 ? 0 : 1);
                _session.SubmitChanges();
                return 1;
            }

            return 0;
        }

        public bool CheckCateNameIsExists(string value,string code)
        {
            // Both inputs are trimmed, and stored names are compared exactly. The same name may
            // therefore exist in different areas.
            return _session.IsExists(a => (a.Name == value.ToTrim()) && (a.AreaCode == code.ToTrim()));
        }

        /// <summary>
        /// 保存时提示
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public bool InCompleteTip(DestQModel qModel)
        {
            // True when the area has any category, valid or not.
            var getOne = _session.GetAll()
                .Where(a => a.AreaCode == qModel.AreaCode).FirstOrDefault();

            if (getOne == null)
            {
                return false;
            }
            else {
                return true;
            }

        }

        #region 共用方法
        private void ConvertModelToEntity(CateModel cateModel, Dest_Dish destCate)
        {
            destCate.Name = cateModel.Name;
            destCate.Description = cateModel.Description;
            destCate.Remark = cateModel.Remark;
            // Every save replaces the modifier with the current user's login code.
            destCate.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destCate.ModifiedDate = _session.GetSysDate();

        
        }
        #endregion


        public PagedList<CateModel> GetDestCatePagedList(CateQModel qModel) 
        {

            // ToList loads every valid category of the area before paging. This means pictures are
            // fetched for all of them, not just the requested page.
            var listCate = _session.GetAll<Dest_Dish>()
                .Where(a => a.AreaCode == qModel.AreaCode && a.IsValid == 1)
                .OrderByDescending(a => a.CreatedDate)
                .Select(a => new CateModel
                {
                    Id = a.Id,
                    CateId = a.DishId,
                    AreaCode = a.AreaCode,
                    Name = a.Name,
                    Description = a.Description,
                    Remark = a.Remark,
                    IsValid = a.IsValid,
                    CreatedBy = a.CreatedBy,
                    CreatedDate = a.CreatedDate,
                    ModifiedBy = a.ModifiedBy,
                    ModifiedDate = a.ModifiedDate
                }).ToList();

            foreach (var item in listCate)
            {
                // One picture query is made per category.
                item.PictureModels = GetPictureListByCateId(item.CateId);
                // A category without pictures gets a placeholder path and file name, so every item
                // has at least one picture.
                if (item.PictureModels.Count < 1)
                {
                    PictureModel pictureModels = new PictureModel();
                    pictureModels.PictureVideoFile = "../../Images/";
                    pictureModels.PictureVideoFileName = "no_image.jpg";
                    item.PictureModels.Add(pictureModels);
                }
            }

            // Paging is done in memory over the loaded list.
            return listCate.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        
        
        }

        private List<PictureModel> GetPictureListByCateId(string cateId)
        {
            // Links are ordered by mapping Id, descending, and the file fields are read through
            // each link's Picture.
            var picList = _session.GetAll<Map_DestPicture>()
                .Where(a => a.RecordId == cateId)
                .OrderByDescending(a => a.Id)
                .Select(a => new PictureModel
                {
                    PictureCode = a.Picture.PictureCode,
                    PictureVideoFile = a.Picture.PictureVideoFile,
                    PictureVideoFileName = a.Picture.PictureVideoFileName,
                })
                .ToList();

            return picList;
        }
    }
}
