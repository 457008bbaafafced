using System;
using System.Collections;
using System.Collections.Generic;
using BELTETRA.Model.Hotel;
using BELTETRA.Core;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店罚金服务
    /// </summary>
    public interface IHotelDetailPriceService:IBaseService<HotelDetailPriceModel,int>
    {

        /// <summary>
        /// Returns an int, while ModifyHotelDetailPrice returns nothing. GetPagedDetailPrice may be
        /// called with no argument, because its query defaults to null.
        /// </summary>
        int AddHotelDetailPrice(HotelDetailPriceModel HotelDetailPriceModel);

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="supplierQ"></param>
        /// <returns></returns>
       PagedList<HotelDetailPriceModel> GetPagedDetailPrice(HotelDetailPriceQModel supplierQ = null);


       /// <summary>
       /// 获取一个实体
       /// </summary>
       /// <param name="qModel">条件</param>
       /// <returns>实体</returns>
       HotelDetailPriceModel GetHotelDetailPrice(HotelDetailPriceQModel qModel);


       /// <summary>
       /// Together with AddHotelDetailPrice, this is the write path. Reads go through
       /// GetHotelDetailPrice or the paged query.
       /// </summary>
       void ModifyHotelDetailPrice(HotelDetailPriceModel HotelDetailPriceModel);

       /// <summary>
       /// 获取term周间 周末max min之间
       /// </summary>
       /// <param name="roomId">房型id集合</param>
       /// <returns>type_[0,1]:1：周间，0：周末______roomId__min_房型â_roomId__max_房型â</returns>
       Hashtable GetMinPriceMaxPrice(int[] roomId);

        /// <summary>
        /// 获取周间 周末以及区间价格
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <param name="roomtypeid"></param>
        /// <returns></returns>
        IList<HotelDetailPriceModel> GetDetailPriceByConndictionary(DateTime? startdate, DateTime? enddate, int? roomtypeid);
    }
}
