using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;
namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 退改政策项 业务操作逻辑的 接口定义
    /// </summary>
    public interface IRenegeItemService : IBaseService<RenegeItemModel, int>
    {
        /// <summary>
        /// 新增酒店退改政策项
        /// </summary>
        /// <param name="RenegeItemModel">退改政策项实体</param>
        /// <returns></returns>
        int AddRenegeItem(RenegeItemModel RenegeItemModel);

        /// <summary>
        /// 获取退改政策项分页数据集合
        /// </summary>
        /// <param name="supplierQ">查询条件</param>
        /// <returns></returns>
        PagedList<RenegeItemModel> GetPagedRenegeItem(RenegeItemQModel supplierQ = null);

        /// <summary>        
        /// 根据查询条件获得一个退改政策项的Model        
        /// </summary>        
        /// <param name="qModel">查询条件qModel</param>        
        /// <returns>退改政策项实体</returns>        
        RenegeItemModel GetRenegeItem(RenegeItemQModel qModel);

        /// <summary>
        /// 修改退改政策项
        /// </summary>
        /// <param name="RenegeItemModel"></param>
        void ModifyRenegeItem(RenegeItemModel RenegeItemModel);

        /// <summary>
        /// 查询退改政策集合
        /// </summary>
        /// <param name="roomId">房型Id</param>
        /// <returns>退改政策集合</returns>
        IList<RenegeItemModel> GetRenegeItemsByRoomId(int roomId);

    }
}
