using System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;
namespace BELTETRA.Biz.Hotel.HotelManager
{
    /// <summary>
    /// HotelComment 业务操作逻辑的 接口定义
    /// </summary>
    public interface ICommentManagerService : IBaseService<HotelCommentModel, int>
    {
        /// <summary>
        /// 根据登录者的LoginId获取HotelSupplierModel
        /// </summary>
        /// <param name="loginId">登录者的Guid</param>
        /// <returns></returns>
        HotelSupplierModel GetHotelSupplierModelByLoginID(Guid loginId);
        /// <summary>
        /// 根据供应商Id查询酒店酒店表
        /// </summary>
        /// <param name="qmodel">查询条件</param>
        /// <returns>酒店模型</returns>
        HotelModel GetHotelBySupplierId(HotelCommentQModel qmodel);
        /// <summary>
        /// 按条件查询HotelComment
        /// </summary>
        /// <param name="qmodel">查询条件</param> 
        /// <returns>HotelComment集合</returns>
        IList<HotelCommentModel> GetHotelCommentByHotelId(HotelCommentQModel qmodel);
        /// <summary>
        /// 根据评论ID查询
        /// </summary>
        /// <param name="commentId">评论ID</param>
        /// <returns>评论实体对象</returns>
        HotelCommentModel GetHotelCommentByID(int commentId);
        /// <summary>
        /// 修改HotelComment实体
        /// </summary>
        /// <param name="model">实体</param>        
        void UpdateHotelComment(HotelCommentModel model);
        /// <summary>
        /// 获得评论条数
        /// </summary>
        /// <param name="hotelId"></param>
        /// <returns></returns>
        int GetHotelCommentCountByHotelId(int hotelId);

    }
}
