/*
 * Stores and serves the area's entertainment facilities (Dest_YuLe rows) for an admin back end and
 * a public site. It covers paged search, lookup, add, update, duplicate checks, a validity toggle
 * and a picture-enriched public list. Record reads and writes go through the repository _session.
 * Add and update both pass through ConvertModelToEntity, which stamps the current user's login
 * code and database time as modifier. The public list loads every valid row for the area and runs
 * one picture query per row. It then pages the result in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Biz.DestGuides;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Common;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// Serves both the admin interface and the online interface from one class, with entities keyed
    /// by an int Id.
    /// </summary>
    public class YuLeService : BaseService<YuLeModel, Dest_YuLe, int>, IYuLeService, IOnLineYuLeService
    {
        /// <summary>
        /// Hands the repository to the base class; every method below queries and saves through
        /// _session.
        /// </summary>
        public YuLeService(IRepository<Dest_YuLe> session)
            : base(session)
        {

        }
        /// <summary>
        /// 加载分页列表
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>返回分页列表</returns>
        public PagedList<YuLeModel> GetPagedYuLeList(YuLeQModel qModel)
        {
           
            // Each non-empty query field adds its own Where, so filters combine with AND; for
            // example AreaCode "A1" plus YuLeName "park" keeps only rows in A1 whose name contains
            // "park".
            var query = _session.GetAll();
            if (!qModel.AreaCode.IsNullOrEmpty())
            {
                query = query.Where(a => a.AreaCode == qModel.AreaCode);
            }
            if (!qModel.YuLeName.IsNullOrEmpty())
            {
                query = query.Where(a => a.Name.Contains(qModel.YuLeName));
            }
            if (!qModel.YuLeTel.IsNullOrEmpty())
            {
                // Phone filter is a prefix match, unlike the substring match used for the name.
                query = query.Where(a => a.Tel.StartsWith(qModel.YuLeTel));
            }
            if (!qModel.IsValid.IsNullOrEmpty())
            {
                // IsValid arrives as a string and is converted with Convertor.ToInt before
                // comparing with the entity's int flag.
                query = query.Where(a => a.IsValid == Convertor.ToInt(qModel.IsValid));
            }
            // Orders newest first by CreatedDate before paging, so page boundaries follow creation
            // time; ToMapList then copies the page into YuLeModel objects.
            var pagedLists = query.OrderByDescending(a => a.CreatedDate).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            return pagedLists.ToMapList(new PagedList<YuLeModel>());
        }


        /// <summary>
        /// 根据id获取娱乐设施数据模型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public YuLeModel GetYuLeById(int id)
        {
            var yuLeModel = new YuLeModel();
            // A missing id raises NullReferenceException with the id in its message instead of
            // returning null.
            var yuLe = _session.GetById(id);
            if (yuLe == null)
            {
                throw new NullReferenceException("该id:{0}没有数据".With(id));
            }
            return yuLe.ToMap(yuLeModel);
        }

        /// <summary>
        /// 添加娱乐设施信息
        /// </summary>
        /// <param name="yuLeModel"></param>
        public int AddYuLe(YuLeModel yuLeModel)
        {
            var dest = new Dest_YuLe();
            // YuLeId is the string key that picture mappings use as RecordId, so
            // GetPictureListByYuLeId finds pictures by this value, not by the int Id.
            dest.YuLeId = DBTools.GetSeqNo("99");
            dest.AreaCode = yuLeModel.AreaCode;
            dest.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            // Creation time comes from the database clock via GetSysDate rather than the web
            // server's clock.
            dest.CreatedDate = _session.GetSysDate();
            // New records start as valid (1).
            dest.IsValid = 1;
            // Copies the editable fields and sets ModifiedBy/ModifiedDate, so a new row's modifier
            // and modified time match its creator and creation time.
            ConvertModelToEntity(yuLeModel, dest);
            _session.Add(dest);
            _session.SubmitChanges();
            // Always returns 1; a failed save surfaces as an exception from SubmitChanges rather
            // than as a different return value.
            return 1;
        }

        /// <summary>
        /// 修改娱乐设施信息
        /// </summary>
        /// <param name="yuLeModel"></param>
        public int UpdateYuLe(YuLeModel yuLeModel)
        {
            // Looks up by the int Id; AreaCode, IsValid and the Created fields are left as stored,
            // since ConvertModelToEntity does not touch them.
            var dest = _session.GetById(yuLeModel.Id);
            ConvertModelToEntity(yuLeModel, dest);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 判断该地区娱乐设施名称是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckYuLeNameIsExists(string value, string code)
        {
            // Trims both inputs before an exact comparison within one area, so " Park " and "Park"
            // count as the same name.
            return _session.IsExists(a => a.Name == value.ToTrim() && a.AreaCode == code.ToTrim());
        }
        /// <summary>
        /// 判断该地区娱乐设施联系方式是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckYuLeTelIsExists(string value, string code)
        {
            // Exact phone match within the area, unlike the prefix match used when searching.
            return _session.IsExists(a => a.Tel == value.ToTrim() && a.AreaCode == code.ToTrim());
        }

        /// <summary>
        /// 设置娱乐设施是否有效
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int MarkYuLeIsValid(int id, int isValid)
        {
            var dest = _session.GetById(id);
            if (dest != null)
            {
                // isValid is the current state and gets inverted: passing 1 stores 0, and passing
                // 0 or any other value stores 1.
                dest.IsValid = isValid == 1 ? 0 : 1;
                _session.SubmitChanges();
                return 1;
            }
            // Returns 0 when no row has this id, and 1 after a successful toggle.
            return 0;
        }

        /// <summary>
        /// App 服务
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public bool InCompleteTip(DestQModel qModel)
        {
            // True once the area has at least one facility, whether or not it is marked valid.
            return _session.IsExists(a => a.AreaCode == qModel.AreaCode);
        }

        /// <summary>
        /// 将实体模型信息转换成实体
        /// </summary>
        /// <param name="yuLeModel"></param>
        /// <param name="destYuLe"></param>
        private void ConvertModelToEntity(YuLeModel yuLeModel, Dest_YuLe destYuLe)
        {
            destYuLe.Name = yuLeModel.Name;
            destYuLe.Tel = yuLeModel.Tel;
            destYuLe.Address = yuLeModel.Address;
            destYuLe.Description = yuLeModel.Description;
            destYuLe.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            // Shared by add and update, so every save refreshes the modifier and modification
            // time.
            destYuLe.ModifiedDate = _session.GetSysDate();
        }

        /// <summary>
        /// 门户站点  -- 娱乐设施分页列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<YuLeModel> GetDestYuLePagedList(YuLeQModel qModel)
        {
            // Only valid rows of the requested area are kept; ToList pulls all of them into memory
            // before paging, so the picture lookup below runs for every match, not just the
            // current page.
            List<YuLeModel> dataList = _session.GetAll<Dest_YuLe>().Where(a=>a.AreaCode==qModel.AreaCode&&
                                                                           a.IsValid==1).OrderByDescending(a => a.CreatedDate).Select(a=>new YuLeModel()
                                                                                                                                  {
                                                                                                                                      Id=a.Id,
                                                                                                                                      YuLeId=a.YuLeId,
                                                                                                                                      AreaCode=a.AreaCode,
                                                                                                                                      Name=a.Name,
                                                                                                                                      Tel=a.Tel,
                                                                                                                                      Address=a.Address,
                                                                                                                                      Description=a.Description,
                                                                                                                                      IsValid=a.IsValid,
                                                                                                                                      CreatedBy=a.CreatedBy,
                                                                                                                                      CreatedDate=a.CreatedDate.ToString(),
                                                                                                                                      ModifiedBy=a.ModifiedBy,
                                                                                                                                      ModifiedDate=a.ModifiedDate.ToString()
                                                                                                                                  }).ToList();
            foreach (var item in dataList)
            {
                // Issues a separate picture query for each facility.
                item.PictureModels=GetPictureListByYuLeId(item.YuLeId);
                if (item.PictureModels.Count<1)
                {
                    // Adds a placeholder image when a facility has no pictures, so every returned
                    // item has at least one picture.
                    var picture=new PictureModel(){PictureVideoFile="../../Images/",PictureVideoFileName="no_image.jpg"};
                    item.PictureModels.Add(picture);
                }
            }
            // Pages the in-memory list using the requested index and size.
            return dataList.ToPagedList(qModel.PagedSetting.PagedIndex,qModel.PagedSetting.PagedSize);
        }
        /// <summary>
        /// 根据娱乐设施Id获取图片集合
        /// </summary>
        /// <param name="yuLeId"></param>
        /// <returns></returns>
        private List<PictureModel> GetPictureListByYuLeId(string yuLeId)
        {
            // Joins through the Map_DestPicture mapping table on RecordId equal to the facility's
            // YuLeId and takes three fields from the linked Picture, newest mapping first.
            IQueryable<PictureModel> pictureList = from dest in _session.GetAll<Map_DestPicture>()
                                                   where dest.RecordId == yuLeId
                                                   orderby dest.Id descending
                                                   select new PictureModel()
                                                   {
                                                       PictureCode = dest.Picture.PictureCode,
                                                       PictureVideoFile = dest.Picture.PictureVideoFile,
                                                       PictureVideoFileName = dest.Picture.PictureVideoFileName
                                                   };
            // Runs the query; with no matches this yields an empty list, which the Count check in
            // the caller depends on.
            return pictureList.ToList();
        }

       
    }
}
