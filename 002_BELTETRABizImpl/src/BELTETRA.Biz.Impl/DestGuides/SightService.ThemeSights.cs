/*
 * Lists the valid sights linked to a theme one page at a time, and keeps a click counter per code
 * and type. GetThemeSightPagedList loads every matching sight, fills ThemeModels and PictureModels
 * through one extra lookup each per sight, and adds a placeholder image where a sight has no
 * pictures. Only then does it cut out the requested page in memory. AddClickNumber reads the
 * counter row for the code and type, then creates it at 1 or adds one, and saves through the
 * shared session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Model.Common;
using BELTETRA.Core;


namespace BELTETRA.Biz.DestGuides
{
    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
        /// <summary>
        /// 根据景点Id查询关联图片表，得到一个集合
        /// </summary>
        /// <param name="sightId">景点Id</param>
        /// <returns></returns>
        private List<PictureModel> GetPictureListBySightId(string sightId)
        {
            // Picks link rows whose RecordId equals the sight id and reads three fields through
            // the Picture navigation. The ToList below returns an empty list, never null, when
            // nothing matches.
            var query = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == sightId).Select(a => new PictureModel
            {
                PictureCode = a.Picture.PictureCode,
                PictureVideoFile = a.Picture.PictureVideoFile,
                PictureVideoFileName = a.Picture.PictureVideoFileName
            });

            return query.ToList();

        }

        #region 分页
        /// <summary>
        /// 根据主题分页查询景点(关联表去景点)
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<SightModel> GetThemeSightPagedList(SightQModel qModel)
        {
            // Only links whose sight has IsValid equal to 1 are kept. The ToList loads the whole
            // matching set before any paging.
            var query = (from a in _session.GetAll<Map_SightTheme>()
                        where a.ThemeId == qModel.ThemeId && a.Dest_Sight.IsValid == 1
                         select new SightModel
                        {
                            Id = a.Dest_Sight.Id,
                            SightId = a.Dest_Sight.SightId,
                            Name = a.Dest_Sight.Name,
                            Description = a.Dest_Sight.Description,
                            KanDian = a.Dest_Sight.KanDian,
                            Type = a.Dest_Sight.Type,
                            BusinessDate = a.Dest_Sight.BusinessDate,
                            Honor = a.Dest_Sight.Honor,
                            Season = a.Dest_Sight.Season,
                            Star = a.Dest_Sight.Star,
                            IsValid = a.Dest_Sight.IsValid
                        }).ToList();

            // Each sight costs two more queries, so 50 matching sights means 100 extra lookups,
            // whichever page is requested.
            foreach (var q in query)
            {
                q.ThemeModels = GetThemeListBySightId(q.SightId);
                q.PictureModels = GetPictureListBySightId(q.SightId);
                // The placeholder ensures every returned sight has at least one picture entry.
                if (q.PictureModels.Count < 1)
                {
                    PictureModel pm = new PictureModel
                    {
                        PictureVideoFile = "../../Images/",
                        PictureVideoFileName = "no_image.jpg"
                    };
                    q.PictureModels.Add(pm);
                }
            }

            // Paging runs over the in-memory list, after all sights were enriched.
            return query.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        #endregion

        #region 添加点击次数
        /// <summary>
        /// 添加点击次数，comm_code+type做唯一
        /// </summary>
        /// <param name="commCode">编码</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public int AddClickNumber(string commCode, int type)
        {
            Comm_ClickNumber model = new Comm_ClickNumber();
            var query = from a in _session.GetAll<Comm_ClickNumber>()
                        where a.Type == type && a.CommCode == commCode //类型+code
                        select a;
            // SingleOrDefault throws if two rows share the same code and type, so that pair must
            // stay unique.
            var existing = query.SingleOrDefault();
            if (existing == null)//如果没有，则创建
            {
                model.CommCode = commCode;
                model.Type = type;
                model.Num = 1;

                // A first click stores Num as 1 and returns 1.
                _session.Add(model);
                _session.SubmitChanges();
                return 1;
            }
            else//如果存在，则+1
            {
                model = existing;
                // The loaded row is changed in place, so SubmitChanges saves it; a count of 4
                // becomes 5 and 5 is returned.
                model.Num += 1;
                _session.SubmitChanges();
                return model.Num;
            }
        }
        #endregion
    }
}
