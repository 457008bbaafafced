/*
 * Builds the full detail view of an order and adds internal remarks to it. GetOrderDetail starts
 * from the order-detail row and, only if one exists, attaches the order, product, remarks,
 * travellers and level rows. Along the way it turns numeric codes into names through the XML
 * dictionaries at xmlPath. AddInteriorRemarks saves a remark and then reads back the remarks for
 * the same order.
 */
using System;
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model;
using System.Data.SqlTypes;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop;

namespace BELTETRA.Biz.Vacation
{
    public class HotOrderManagerService : BaseService<BELTETRA.Persistence.Hot_Resources>
    { 
        /// <summary>
        /// 根据订单号获取订单详情数据
        /// </summary>
        public BELTETRA.NewModels.Model.Vacation.VtOrdersDetailModel GetOrderDetail(string orderCode, string xmlPath)
        {
            BELTETRA.Core.Tools.XMLTools xmlTools = new BELTETRA.Core.Tools.XMLTools(xmlPath);
            var ordersService = new BELTETRA.Biz.Vacation.VTOrdersService();
            var ordersDetailService = new BELTETRA.Biz.Vacation.VTOrdersDetailService();
            var productInfoService = new BELTETRA.Biz.Vacation.ProductBaseInfoService();
            var interiorRemarkService = new BELTETRA.Biz.Vacation.VTInteriorRemarkService();
            var travellerService = new BELTETRA.Biz.Vacation.VTTravellerService();

            var detailModel = ordersDetailService.GetVtOrdersDetailByOrderCode(orderCode);
            // A missing order-detail row returns null with no further lookups. Once the row
            // exists, the order and product lookups must return a record, because their fields are
            // read at once.
            if (detailModel != null)
            {
                detailModel.VtOrdersModel = ordersService.GetOrdersByCode(orderCode);
                // Each name comes from a dictionary category (OrderState, PayState, PayType or
                // OperateState), keyed by the numeric value as a string.
                detailModel.VtOrdersModel.OrderStateName = xmlTools.GetDictionary("OrderState", detailModel.VtOrdersModel.OrderState.ToString());
                detailModel.VtOrdersModel.PayStateName = xmlTools.GetDictionary("PayState", detailModel.VtOrdersModel.PayState.ToString());
                detailModel.VtOrdersModel.SysPayTypeName = xmlTools.GetDictionary("PayType", detailModel.VtOrdersModel.PayType.ToString());
                detailModel.VtOrdersModel.OperateStateName = xmlTools.GetDictionary("OperateState", detailModel.VtOrdersModel.OperateState.ToString());

                detailModel.ProductModel = productInfoService.GetProductBaseInfoByCode(new BELTETRA.NewModels.Model.Vacation.HotInformationModel() { InformationCode = detailModel.ProductCode });
                detailModel.ProductModel.TypeValue = xmlTools.GetDictionary("ProductType", detailModel.ProductModel.Type.ToString());
                detailModel.ProductModel.DepartcityValue = xmlTools.GetDictionary("Departcity", detailModel.ProductModel.Departcity.ToString());

                // Remarks are looked up by the detail row's OrdersCode. Travellers and level rows
                // use the orderCode argument, and they take xmlPath for their own name lookups.
                detailModel.interRemarkList = interiorRemarkService.GetProductBaseInfoByCode(new BELTETRA.NewModels.Model.Vacation.VtInteriorRemarkModel() { OrdersCode = detailModel.OrdersCode });
                detailModel.travellerList = travellerService.GetListsByOrderCode(orderCode,xmlPath);
                detailModel.LevelOrderDetailList = ordersDetailService.GetVtOrdersDetailLevelList(orderCode, xmlPath);
            }
            return detailModel;
        }

        /// <summary>
        /// 添加备注
        /// </summary>
        /// <param name="model">备注实体</param>
        /// <returns></returns>
        public IList<BELTETRA.NewModels.Model.Vacation.VtInteriorRemarkModel> AddInteriorRemarks(BELTETRA.NewModels.Model.Vacation.VtInteriorRemarkModel model)
        { 
            var interiorRemarkService = new BELTETRA.Biz.Vacation.VTInteriorRemarkService(); 
            interiorRemarkService.AddVTInteriorRemark(model);

            var interiorRemarkService1 = new BELTETRA.Biz.Vacation.VTInteriorRemarkService();
            // The read runs after the insert and is filtered only by OrdersCode, so it returns the
            // order's remarks as they stand after the add.
            var _list = interiorRemarkService1.GetProductBaseInfoByCode(new BELTETRA.NewModels.Model.Vacation.VtInteriorRemarkModel() { OrdersCode = model.OrdersCode });
             
            return _list;
        }

       
    }
}
