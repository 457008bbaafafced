using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店评论服务
    /// </summary>
    public interface IHotelCommentService : IBaseService<HotelCommentModel, int>
    {
        /// <summary>
        /// 增加酒店评论
        /// </summary>
        /// <param name="qmodel"></param>
        void AddComment(HotelCommentQModel qmodel);


        #region 后台
        /// <summary>
        /// 删除酒店评论
        /// </summary>
        bool DeleteHotelComment(HotelCommentModel comment);

        /// <summary>
        /// 修改酒店评论状态
        /// </summary>
        bool EditHotelCommentStatus(HotelCommentModel comment);

        /// <summary>
        /// 根据条件分页检索酒店评论
        /// </summary>
        PagedList<HotelCommentQModel> GetHotelCommentListByCondition(HotelCommentQModel comment);

        /// <summary>
        /// 根据ID检索酒店评论
        /// </summary>
        HotelCommentModel GetHotelCommentByID(int commentId);

        /// <summary>
        /// 检索所有酒店信息
        /// </summary>
        IList<HotelModel> GetHotelList();

        #endregion


        /// <summary>
        /// 批量修改(目前主要用于审核修改状态)
        /// </summary>
        /// <param name="pars"></param>
        void UpdateAll(params int[] pars);

        //查询是否已对该订单号是否评论过
        bool IsComment(string orderNo,int hotelId, string accountId);

        //计算酒店总评论数
        int GetCommentNum(int hotelId);

        //根据酒店id获取评论列表
        IList<HotelCommentModel> GetCommentByHotelId(HotelCommentQModel qmodel);

        //根据酒店获取评论
        IList<HotelCommentModel> GetHotelCommentByHotelId(int hotelId);

        //更新酒店评论
        void UpdateHotelComment(HotelCommentModel model);
    }
}
