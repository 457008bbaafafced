/*
 * Builds the order-management view of one order and handles its edit actions. InitData loads data
 * from many services into one OrderManageQModel: the order and its detail lines, the seller's
 * login and employee, the distributor, internal remarks, product, travellers, invoice, delivery,
 * payments, refunds and the operation log. Coded values are turned into display entries using an
 * XML dictionary file at the given path. Each edit method makes one change through the matching
 * service and returns a partial OrderManageQModel: the order reloaded by code, plus the changed
 * item where there is one. Services are created anew in every call, so the class keeps no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.QModel.Vacation.OrderQModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Vacation.OrderManager.MangerService
{
    public class B2BOrderManageService
    {
       public OrderManageQModel  InitData(string ordersCode,string path)
       {
           OrderManageQModel qmodel = new OrderManageQModel();
           // Every GetDictionary call below takes a category name and a key given as a string, and
           // looks it up in this file.
           XMLTools xml = new XMLTools(path);
           var service = new VTOrdersService();
           var ordersDetailService = new VTOrdersDetailService();
           var distributorsService = new CrmDistributorsService();
           var interiorRemarkService = new VTInteriorRemarkService();
           var productBaseInfoService = new ProductBaseInfoService();
           VTTravellerService vtTravellerService = new VTTravellerService();
           VtInvoiceService vtInvoiceService = new VtInvoiceService();
           VtDeliveryService vtDeliveryService = new VtDeliveryService();
           VtProceedsRefundService vtProceedsRefundService = new VtProceedsRefundService();
           VtOrdersRecordService vtOrdersRecordService = new VtOrdersRecordService();
           var employeeService = new EmployeeService();
           var loginService = new LoginService();
           //订单信息
           qmodel.OrderModel = service.GetOrdersByCode(ordersCode);
           // The order must be loaded first because later steps read its Sellers and
           // DistributorCode.
           qmodel.OrderModel.OrderStateName = xml.GetDictionary("OrderState", qmodel.OrderModel.OrderState.ToString());
           qmodel.OrderModel.PayStateName = xml.GetDictionary("PayState", qmodel.OrderModel.PayState.ToString());

           qmodel.OrderDetailList = ordersDetailService.GetListByOrdersCode(ordersCode);
           foreach (var item in qmodel.OrderDetailList)
           {
               // Detail type 0 gets a fixed entry with key "0" and value "产品"; any other type is
               // looked up under OrderDetailType.
               item.OrderDetailTypeName = item.OrderDetailType == 0 ? new SysDictionary { Key = "0", Value = "产品" } : xml.GetDictionary("OrderDetailType", item.OrderDetailType.ToString());
           }
           // The seller id on the order leads to a login record, and that record's EmployeeId
           // leads to the employee; both are read with .Value.
           qmodel.Login = loginService.GetModel(qmodel.OrderModel.Sellers.Value);
           qmodel.Employee = employeeService.GetEmployeeById(qmodel.Login.EmployeeId.Value);
           //渠道信息
           qmodel.DistributorsModel = distributorsService.GetModelByCode(qmodel.OrderModel.DistributorCode);

           //内部信息
           qmodel.InteriorRemarkList = interiorRemarkService.GetProductBaseInfoByCode(new VtInteriorRemarkModel { OrdersCode = ordersCode });
           //产品信息
           qmodel.ProductModel = productBaseInfoService.GetInfoByCode(new HotInformationModel { InformationCode = qmodel.OrderDetailList.Where(a => a.OrderDetailLevel == 1).Select(a => a.ProductCode).FirstOrDefault() });
           qmodel.ProductModel.TypeValue = xml.GetDictionary("ProductType", qmodel.ProductModel.Type.ToString());
           qmodel.ProductModel.DepartcityValue = xml.GetDictionary("Departcity", qmodel.ProductModel.Departcity);
           // ProductTypeErea keeps only the entry's Value string, while the neighbouring
           // properties keep the whole dictionary entry.
           qmodel.ProductModel.ProductTypeErea = xml.GetDictionary("LineClass", qmodel.ProductModel.ProductType.ToString()).Value;
           qmodel.ProductModel.ScheduleValue = xml.GetDictionary("Schedule", qmodel.ProductModel.Schedule);
           //出行人信息
           qmodel.TravellerList = vtTravellerService.GetTravellerListByOrderCode(ordersCode, 1);
           //收退款信息
           qmodel.InvoiceModel = vtInvoiceService.GetModelByOrderCode(ordersCode);            
           qmodel.DeliveryModel = vtDeliveryService.GetModelByOrderCode(ordersCode);
           // The same service fills two lists: argument 1 fills ProceedsList and argument 2 fills
           // ProceedsRefundList.
           qmodel.ProceedsList = vtProceedsRefundService.GetListByOrderCode(ordersCode, 1);
           qmodel.ProceedsRefundList = vtProceedsRefundService.GetListByOrderCode(ordersCode, 2);
           //日志信息
           qmodel.OrdersRecordList = vtOrdersRecordService.GetListByOrderCode(ordersCode, 1);
           // Each log entry's OperateId is resolved to an employee name, one lookup per entry on
           // the first page.
           foreach (var item in qmodel.OrdersRecordList)
           {
               item.OperateName = employeeService.GetEmployeeById(item.OperateId.Value).Name;
           }
           return qmodel;
       }
        /// <summary>
        /// 出行人信息分页
        /// </summary>
        /// <param name="code"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
       public PagedList<VtTravellerModel> GetTravellerListByPageIndex(string code, int pageIndex)
       {
           VTTravellerService vtTravellerService = new VTTravellerService();
           // This is the same call InitData makes for page 1, here with the caller's page index.
           return vtTravellerService.GetTravellerListByOrderCode(code, pageIndex);
       }
        /// <summary>
        /// 内部客服备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
       public IList<VtInteriorRemarkModel> AddVtInteriorRemark(VtInteriorRemarkModel model)
       {
           VTInteriorRemarkService service = new VTInteriorRemarkService();
           // After the insert, all remarks for the order are read again, so the caller gets the
           // full list including the new remark.
           service.AddVTInteriorRemark(model);
           return service.GetProductBaseInfoByCode(new VtInteriorRemarkModel { OrdersCode = model.OrdersCode });
       }
        /// <summary>
        /// 发票信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
       public OrderManageQModel AddInvoiceInfo(VtInvoiceModel model)
       {
           VtInvoiceService service = new VtInvoiceService();
           service.AddInvoiceInfo(model);
           // InvoiceModel is the caller's object as passed in, and the order is reloaded after the
           // add.
           OrderManageQModel qmodel = new OrderManageQModel {
           OrderModel = new VTOrdersService().GetOrdersByCode(model.OrdersCode),
           InvoiceModel = model
           };
           return qmodel;
       }
        /// <summary>
        /// 删除发票信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
       public OrderManageQModel DeleteInvoiceInfo(string code)
       {
           VtInvoiceService service = new VtInvoiceService();
           // DeleteInvoiceInfo returns the code of the order that owned the invoice, and that code
           // is used to reload the order.
           var ordersCode = service.DeleteInvoiceInfo(code);
           OrderManageQModel qmodel = new OrderManageQModel { OrderModel = new VTOrdersService().GetOrdersByCode(ordersCode) };
           return qmodel;
       }
        /// <summary>
        /// 更新发票信息
        /// </summary>
        /// <param name="vtInvoiceModel"></param>
        /// <returns></returns>
       public OrderManageQModel UpdateInvoiceInfo(VtInvoiceModel vtInvoiceModel)
       {
           VtInvoiceService service = new VtInvoiceService();
          // The model returned by UpdateInvoiceInfo, not the input, supplies both the order code
          // and InvoiceModel.
          var model = service.UpdateInvoiceInfo(vtInvoiceModel);

           OrderManageQModel qmodel = new OrderManageQModel
           {
               OrderModel = new VTOrdersService().GetOrdersByCode(model.OrdersCode),
               InvoiceModel = model
           };
           return qmodel;
       }
        /// <summary>
        /// 添加配送信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
       public OrderManageQModel AddDeliveryInfo(VtDeliveryModel model)
       {
           VtDeliveryService services = new VtDeliveryService();
          var services1 = new VTOrdersService();
           // DeliveryModel is the object returned by AddModel, and its OrdersCode selects the
           // order to reload.
           var qmodel = new OrderManageQModel { DeliveryModel = services.AddModel(model) };
           qmodel.OrderModel = services1.GetOrdersByCode(qmodel.DeliveryModel.OrdersCode);
           return qmodel;
       }
       /// <summary>
       /// 删除配送信息
       /// </summary>
       /// <param name="model"></param>
       /// <returns></returns>
       public OrderManageQModel DeleteDeliveryInfo(VtDeliveryModel model)
       {
           VtDeliveryService services = new VtDeliveryService();
           // The delivery is deleted by InvoiceDeliveryCode, and the order is reloaded from the
           // input's OrdersCode.
           services.DeleteInfoByCode(model.InvoiceDeliveryCode);

           var services1 = new VTOrdersService();
           
           return new OrderManageQModel { OrderModel = services1.GetOrdersByCode(model.OrdersCode) };
       }
        /// <summary>
        /// 更新配送信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
       public OrderManageQModel UpdateDeliveryInfo(VtDeliveryModel model)
       {
           VtDeliveryService services = new VtDeliveryService();
           var services1 = new VTOrdersService();
           services.UpdateModel(model);
           // DeliveryModel is the input object as passed in after UpdateModel, not a reloaded
           // record.
           OrderManageQModel qmodel = new OrderManageQModel { DeliveryModel = model, OrderModel = services1.GetOrdersByCode(model.OrdersCode) };
           return qmodel;
       }
       /// <summary>
       /// 操作日志分页信息
       /// </summary>
       /// <param name="ordersCode"></param>
       /// <returns></returns>
       public OrderManageQModel OrdersRecordPaging(string ordersCode,string path, int pageIndex)
       {
           var vtOrdersRecordService = new VtOrdersRecordService();
           XMLTools xml = new XMLTools(path);
           OrderManageQModel qmodel = new OrderManageQModel();
          
           // Loads one page of the log for the order.
           qmodel.OrdersRecordList = vtOrdersRecordService.GetListByOrderCode(ordersCode, pageIndex);
           foreach (var item in qmodel.OrdersRecordList)
           {
               // Each entry gets OperateTypeValue from the OrderLogOperatingType dictionary;
               // unlike InitData, this method does not fill OperateName.
               item.OperateTypeValue = xml.GetDictionary("OrderLogOperatingType", item.OperateType.ToString()).Value;
           }
           // OrderModel holds only the order code, not a reloaded order.
           qmodel.OrderModel = new VtOrdersModel { OrdersCode = ordersCode };
           return qmodel;

       }
    }
}
