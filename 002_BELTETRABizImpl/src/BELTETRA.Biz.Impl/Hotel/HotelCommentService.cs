/*
 * Reads, filters, pages, adds and updates hotel comment rows through the repository handed to the
 * base service. New comments are stored with status 0, the batch update sets status 1, and the
 * admin list sorts by status so lower values come first. The admin list builds its rows in
 * GetResult, which looks up each comment's hotel on its own and fills a shared PagedList before
 * paging. Edits load an entity, change fields and then call SubmitChanges.
 */
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using System.Linq;
using BELTETRA.Core;
using System;
using System.Collections.Generic;


namespace BELTETRA.Biz.Hotel
{
    public class HotelCommentService : BaseService<HotelCommentModel, HotelComment, int>, IHotelCommentService
    {
        public HotelCommentService(IRepository<HotelComment> session): base(session)
        {
        }

        public bool DeleteHotelComment(HotelCommentModel comment)
        {
            try
            {
                // Any exception from the repository delete is swallowed and reported as false.
                _session.Delete(comment.CommentId);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool EditHotelCommentStatus(HotelCommentModel comment)
        {
            try
            {
                // If no comment has this id, FirstOrDefault yields null, the assignment below
                // throws, and the catch turns that into false.
                var list = _session.GetAll<HotelComment>().Where(temp => temp.CommentId == comment.CommentId).FirstOrDefault();
                list.Statue = comment.Statue;
                _session.SubmitChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public PagedList<HotelCommentQModel> GetHotelCommentListByCondition(HotelCommentQModel comment)
        {
            var listComment = _session.GetAll<HotelComment>();
            PagedList<HotelCommentQModel> pl = new PagedList<HotelCommentQModel>();
            // An Assessment of "0" is treated like an empty one, so no filter on assessment is
            // applied.
            if (!string.IsNullOrEmpty(comment.Assessment) && comment.Assessment != "0")
            {
                listComment = listComment.Where(a => a.Assessment == comment.Assessment);
            }
            if (comment.CommentTime != null)
            {
                // Exact equality, so this matches only comments saved with that same time value,
                // not a whole day.
                listComment = listComment.Where(a => a.CommentTime == comment.CommentTime);
            }
            if (comment.Statue != null && comment.Statue != 2)/*全部StatusID=2*/
            {
                listComment = listComment.Where(a => a.Statue == comment.Statue);
            }
            if (comment.Hotel != null && !string.IsNullOrEmpty(comment.Hotel.HotelName))
            {
                // The HotelName field of the query model carries a hotel id as text here: "15"
                // matches rows whose HotelId is 15.
                listComment = listComment.Where(a => a.HotelId.ToString() == comment.Hotel.HotelName);
                // GetResult enumerates the filtered query right away and fills pl, so filters must
                // all be applied before this call.
                var getComment = GetResult(comment, listComment, pl);
                // Count enumerates the ordered projection once, and the total is written back to
                // the caller's paging settings before the page is cut.
                comment.PagedSetting.PagedCount = getComment.Count();
                return getComment.ToPagedList(comment.PagedSetting.PagedIndex, comment.PagedSetting.PagedSize);
            }
            else
            {
                // Same as the branch above, without the hotel filter, so every hotel's comments
                // are counted and paged.
                var getComment = GetResult(comment, listComment, pl);
                comment.PagedSetting.PagedCount = getComment.Count();
                return getComment.ToPagedList(comment.PagedSetting.PagedIndex, comment.PagedSetting.PagedSize);
            }
            
        }
        /// <summary>
        /// 通过条件获取结果集
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>结果集</returns>
        private IEnumerable<HotelCommentQModel> GetResult(HotelCommentQModel comment, IQueryable<HotelComment> condition, PagedList<HotelCommentQModel> pl)
        {
            // The foreach runs when GetResult is called, not lazily, because the method has no
            // yield.
            foreach (HotelComment par in condition)
            {
                HotelCommentQModel hqm = new HotelCommentQModel();
                // One extra hotel query per comment; SingleOrDefault gives null when the hotel row
                // is missing and throws if two rows share the id.
                hqm.Hotel = _session.GetAll<Persistence.Hotel>().Where(a => a.HotelId == par.HotelId).Select(a => new HotelModel { HotelId = a.HotelId, HotelName = a.HotelName }).SingleOrDefault();
                hqm.Assessment = par.Assessment;
                hqm.CommentContent = par.CommentContent;
                hqm.CommentId = par.CommentId;
                hqm.CommentTime = par.CommentTime;
                hqm.Impression = par.Impression;
                hqm.Statue = par.Statue;
                pl.Add(hqm);
            }
            // Sorting by status puts new comments (status 0) ahead of ones set to 1 by UpdateAll;
            // the projection copies each row into a fresh object, and this part stays deferred
            // until Count or paging enumerates it.
            var mySelect = pl.OrderBy(par => par.Statue).Select(a => new HotelCommentQModel()
            {
                Assessment = a.Assessment,
                CommentContent = a.CommentContent,
                CommentId = a.CommentId,
                CommentTime = a.CommentTime,
                Impression = a.Impression,
                Statue = a.Statue,
                Hotel = a.Hotel
            });
            return mySelect;
        }

        public HotelCommentModel GetHotelCommentByID(int commentId)
        {
            try
            {
                // SingleOrDefault returns null when no comment has this id. Unlike the list
                // methods, this projection also carries the reply text and reply time.
                return _session.GetAll().Where(a => a.CommentId == commentId)
                    .Select(a => new HotelCommentModel
                    {
                        CommentId = a.CommentId,
                        HotelId = a.HotelId,
                        Impression = a.Impression,
                        Assessment = a.Assessment,
                        CommentTime = a.CommentTime,
                        CommentContent = a.CommentContent,
                        Statue = a.Statue,
                        Rcontent=a.Rcontent,
                        ReplyTime=a.ReplyTime
                    }).SingleOrDefault();
            }
            catch
            {
                // Whatever was thrown is replaced by a bare Exception, so callers get no message
                // or inner exception from the query.
                throw new Exception();
            }
            
        }


        public IList<HotelModel> GetHotelList()
        {
            // Only id and name are projected, enough to fill a hotel selector.
            var query = _session.GetAll<Persistence.Hotel>().Select(a => new HotelModel { HotelId = a.HotelId, HotelName = a.HotelName });
            return query.ToList();
        }

        public void UpdateAll(params int[] pars)
        {
            // One batch update per id, each setting only Statue to 1 on the matching comment.
            foreach (var par in pars)
            {
                var list = _session.GetAll<HotelComment>().Where(a => a.CommentId == par);
                _session.UpdateBatch(list, a => new HotelComment { Statue = 1 });
            }
        }
        /// <summary>
        /// 添加酒店评论
        /// CommenterName
        /// </summary>
        public void AddComment(HotelCommentQModel qmodel)
        {
            HotelComment comment = new HotelComment();
            comment.Assessment = qmodel.Assessment;
            comment.CommentContent = qmodel.CommentContent;
            // The time comes from the database helper rather than from the caller's model.
            comment.CommentTime = DBTools.GetSysDate();
            comment.HotelId = qmodel.HotelId;
            comment.RoomId = qmodel.RoomID;
            comment.Commenter = qmodel.Commenter;
            // Every new comment starts at status 0, which the admin list sorts first.
            comment.Statue = 0;
            comment.HotelOrderNo = qmodel.OrderNo;
            comment.CommenterName = qmodel.CommenterName;
            // Add alone does not persist; the row is written by SubmitChanges.
            this._session.Add(comment);
            this._session.SubmitChanges();
        }

        public bool IsComment(string orderNo, int hotelId, string accountId)
        {
            // True when this account already commented on this hotel for this order. AddComment
            // does not call it, so callers must check it before adding.
            return _session.IsExists(temp => temp.HotelId == hotelId && temp.Commenter == accountId && temp.HotelOrderNo == orderNo);
        }


        /// <summary>
        /// 获取某家酒店点评的数量
        /// </summary>
        public int GetCommentNum(int hotelId)
        {
            // Counts every comment of the hotel whatever its status.
            var getComment = _session.GetAll<HotelComment>().Where(temp => temp.HotelId == hotelId);
            return getComment.Count();
        }

        /// <summary>
        /// 获取该酒店的评论分页全部信息
        /// </summary>
        public IList<HotelCommentModel> GetHotelCommentByHotelId(int hotelId)
        {
            var getCommentList = _session.GetAll<HotelComment>().Where(temp => temp.HotelId == hotelId);
            var list = from temp in getCommentList
                       select new HotelCommentModel()
                       {
                           Assessment = temp.Assessment,
                           CommentContent = temp.CommentContent,
                           CommentId = temp.CommentId,
                           CommentTime = temp.CommentTime,
                           Impression = temp.Impression,
                           Statue = temp.Statue,
                           Commenter = temp.Commenter,
                           CommentName = temp.CommenterName
                       };
            // All of the hotel's comments are loaded, then the first five are kept in memory; with
            // no ordering, which five depends on the order the store returns.
            return list.ToList().Take(5).ToList();
        }

        /// <summary>
        /// 分页查询酒店评论
        /// </summary>
        public IList<HotelCommentModel> GetCommentByHotelId(HotelCommentQModel qmodel)
        {
            var getCommentList = _session.GetAll<HotelComment>().Where(temp => temp.HotelId == qmodel.HotelId);
            var list = from temp in getCommentList
                       select new HotelCommentModel()
                       {
                           Assessment = temp.Assessment,
                           CommentContent = temp.CommentContent,
                           CommentId = temp.CommentId,
                           CommentTime = temp.CommentTime,
                           Impression = temp.Impression,
                           Statue = temp.Statue,
                           Commenter = temp.Commenter,
                           CommentName = temp.CommenterName,
                           Rcontent=temp.Rcontent,
                           ReplyTime=temp.ReplyTime
                       };
            // Unlike the admin list, this does not write a total count back to PagedSetting.
            return list.ToPagedList(qmodel.PagedSetting.PagedIndex, qmodel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 后台评论操作（回复评论）
        /// </summary>
        public void UpdateHotelComment(HotelCommentModel model)
        {
            // No try/catch here: an unknown id gives null and the next line throws to the caller.
            var getComment = _session.GetAll<HotelComment>().Where(temp => temp.CommentId == model.CommentId).FirstOrDefault();
            getComment.Rcontent = model.Rcontent;
            getComment.ReplyTime = model.ReplyTime;
            // Only the reply text and reply time change; status and content stay as they were.
            _session.SubmitChanges();
        }
    }
}
