using System;
using System.Collections.Generic;

using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;
using BELTETRA.Model.System;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店供应商 业务操作逻辑的 接口定义
    /// </summary>
    public interface IHotelSupplierService : IBaseService<HotelSupplierModel, int>
    {
        /// <summary>
        /// 新增酒店供应商
        /// </summary>
        /// <param name="Hotelsupplier">酒店供应商</param>
        /// <returns></returns>
        int AddSupplier(HotelSupplierModel Hotelsupplier);
        /// <summary>
        /// 供应商维护
        /// </summary>
        /// <param name="Hotelsupplier">酒店供应商</param>
        /// <returns></returns>
        void ModifySupplier(HotelSupplierModel Hotelsupplier);
        /// <summary>
        /// 根据Id查询要维护的供应商
        /// </summary>
        /// <param name="SupplierId">供应商Id</param>
        /// <returns></returns>
        HotelSupplierModel GetSupplierBySupplierId(int SupplierId);

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="supplierQ"></param>
        /// <returns></returns>
        PagedList<HotelSupplierModel> GetPagedHotelSupplier(Boolean isSupplier, HotelSupplierQModel supplierQ);
        /// <summary>
        /// 酒店供应商添加时，验证供应商名称是否存在
        /// </summary>
        /// <param name="supplier">供应商</param>
        /// <returns></returns>
        Boolean CheckDataIsExists(HotelSupplierModel supplier);

        /// <summary>
        /// 根据供应商Id查询数据库表Hotel
        /// </summary>
        /// <param name="SupplierId">供应商Id</param>
        /// <returns></returns>
        IList<HotelModel> GetHotelBySupplierId(int SupplierId);

        /// <summary>
        /// 上级供应商查询下级供应商
        /// </summary>
        /// <param name="name">供应商名称</param>
        /// <param name="LoginId">登录人Id</param>
        /// <returns>供应商信息</returns>
        IList<HotelSupplierModel> HotelSupplierFindDepartment(string name, Guid LoginId);
        /// <summary>
        /// 获取已签约的酒店
        /// </summary>
        /// <param name="supplierQ"></param>
        /// <returns></returns>
        PagedList<HotelSupplierModel> SearchSignHotel(HotelSupplierQModel supplierQ = null);
        /// <summary>
        /// 根据登录者的LoginId获取HotelSupplierModel
        /// </summary>
        /// <param name="loginId">登录者的Guid</param>
        /// <returns></returns>
        HotelSupplierModel GetHotelSupplierModelByLoginID(Guid loginId);

        /// <summary>
        /// 查询是否可以修改
        /// </summary>
        /// <param name="hotelQ"></param>
        /// <returns></returns>
        bool IsSupplier(HotelSupplierQModel hotelQ);

        /// <summary>
        /// 修改该供应商的密码
        /// </summary>
        /// <param name="loginModel"></param>
        /// <returns></returns>
        bool UpdatePassword(LoginModel loginModel);
    }
}
