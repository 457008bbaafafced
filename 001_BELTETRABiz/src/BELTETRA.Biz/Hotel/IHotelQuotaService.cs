using System;
using System.Collections;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店配额服务
    /// </summary>
    public interface IHotelQuotaService : IBaseService<QuotaModel, int>
    {
        /// <summary>
        /// 获取配额列表
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="roomTypeId"></param>
        /// <returns></returns>
        IList<QuotaModel> GetQuotaByCondiction(DateTime? startDate, DateTime? endDate, int roomTypeId);

         
        /// <summary>
        /// Returns an int. GetPagedQuota2 returns a PagedList and GetPagedQuota returns a
        /// Hashtable; both let the query default to null. ModifyHotelQuotaPart returns an int and
        /// ModifyHotelQuotaPart2 returns nothing. GetPagedQuotaMonth takes the date as a string,
        /// while GetQuotaByCondiction takes nullable dates and a required room type id.
        /// </summary>
        int AddQuota(QuotaModel quotaModel);

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="supplierQ"></param>
        /// <returns></returns>
        PagedList<QuotaModel> GetPagedQuota2(QuotaQModel supplierQ = null);


        /// <summary>
        /// 供应商提交数据获取--(自定义)
        /// </summary>
        /// <param name="supplierQ"></param>
        /// <returns></returns>
        Hashtable GetPagedQuota(QuotaQModel supplierQ = null);

        /// <summary>
        /// 获取一个实体
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>实体</returns>
        QuotaModel GetQuotaId(QuotaQModel qModel);


        /// <summary>
        /// 获取一个月的各个房型配额（从当前开始到一个月之后的配额）
        /// </summary>
        /// <param name="RoomId">房间类型ID</param>
        /// <returns>DateTime-->date,HotelQuota-->XXXXXXXXXXXXXX</returns>
        Hashtable GetPagedQuotaMonth(int RoomId,string date);

        /// <summary>
        /// 供应商编辑时调用
        /// </summary>
        /// <param name="QModel"></param>
        string ModifyHotelQuota(QuotaQModel QModel);

        /// <summary>
        /// 增加部分房间库存
        /// </summary>
        /// <param name="QuotaModel">配额实体</param>
        /// <returns></returns>
        int ModifyHotelQuotaPart(QuotaModel QuotaModel);

        /// <summary>
        /// 增加部分房间库存
        /// </summary>
        /// <param name="QuotaModel"></param>
        void ModifyHotelQuotaPart2(QuotaModel QuotaModel);


        /// <summary>
        /// 订单取消用
        /// </summary>
        /// <param name="QuotaModel"></param>
        void CancelOrderUpdateQuota(QuotaQModel QuotaModel);

        /// <summary>
        /// 更新数据库
        /// </summary>
        /// <param name="qutoaModel"></param>
        bool UpdateQuota(QuotaModel qutoaModel);
    }
}
