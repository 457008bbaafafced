/*
 * Manages order delivery records, finding them by order code or by delivery code through the
 * inherited _session. AddModel and AddDelivery both look up the order code first: they update the
 * existing delivery in place or create a new one with a generated delivery code. They differ in
 * the fields they touch and the generator they use. UpdateModel edits a record found by delivery
 * code. The two delete methods remove a record found by delivery code or by order code.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public class VtDeliveryService : BaseService<VT_Delivery>
    {
        /// <summary>
        /// 查找配送信息
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <returns></returns>
        public  VtDeliveryModel GetModelByOrderCode(string code)
        {
            // When no delivery matches, an empty VtDeliveryModel is returned instead of null, so
            // callers always receive an object.
            var item = _session.Get(a => a.OrdersCode == code);
            var model = new VtDeliveryModel();
            if (item != null)
            {
                model = AutoMapper.ToMap(item,model);
                return model;
            }
            return model;
        }

        /// <summary>
        /// 根据配送编号删除配送信息
        /// </summary>
        /// <param name="code">配送编号</param>
        public  void DeleteInfoByCode(string code)
        {
            // InvoiceDeliveryId from the record matched by delivery code is cast to long and used
            // as the key for Delete.
            var id = (long)_session.Get(a => a.InvoiceDeliveryCode == code).InvoiceDeliveryId;
            _session.Delete(id);          
        }

        public VtDeliveryModel AddModel(VtDeliveryModel model)
        {
            // Only a missing delivery leads to a new code; an existing one keeps its code and has
            // address, demand and contact fields overwritten.
            var item = _session.Get(a => a.OrdersCode == model.OrdersCode);//查找是否有相应的订单
            var newModel = new VT_Delivery();           
            if (item!=null)
            {
                //修改配送地址及要求
                item.DeliveryAddress = model.DeliveryAddress;
                item.DeliveryDemand = model.DeliveryDemand;
                item.LinkManName = model.LinkManName;
                item.LinkManNum = model.LinkManNum;
            }
            else
            {
                //生成配送编号
                model.InvoiceDeliveryCode = DBTools.GetSeqNo("18");              
                // The generated code is set on the input model before mapping, so both the stored
                // entity and the returned model carry it.
                _session.Add(AutoMapper.ToMap(model, new VT_Delivery()));//创建
            }
            _session.SubmitChanges();          
            // On the update branch the model is returned exactly as passed, with whatever
            // InvoiceDeliveryCode the caller supplied.
            return model;
        }
        //修改
        public void UpdateModel(VtDeliveryModel model)
        {                      
            // The record is found by delivery code, not order code, and this path also copies
            // DeliveryMan and IsDelivery.
            var newModel = _session.Get(a => a.InvoiceDeliveryCode == model.InvoiceDeliveryCode);
            newModel.LinkManName = model.LinkManName;
            newModel.LinkManNum = model.LinkManNum;
            newModel.DeliveryAddress = model.DeliveryAddress;
            newModel.DeliveryDemand = model.DeliveryDemand;
            newModel.DeliveryMan = model.DeliveryMan;
            newModel.IsDelivery = model.IsDelivery;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 增加配送师
        /// </summary>
        /// <param name="_model"></param>
        /// <returns></returns>
        public long AddDelivery(VtDeliveryModel _model)
        {
             // Every delivery for the order is fetched, and when several exist only the first is
             // changed.
             var list = _session.GetAll(item =>item.OrdersCode == _model.OrdersCode);


             VT_Delivery model = new VT_Delivery();
            if (list.Count() > 0)
            {
                // The first match is fetched again by its id. Address, demand and delivery man are
                // overwritten, while contact fields stay as they were.
                model= _session.GetById(list.First().InvoiceDeliveryId);
                model.DeliveryAddress = _model.DeliveryAddress;
                model.DeliveryDemand = _model.DeliveryDemand;
                model.DeliveryMan = _model.DeliveryMan;
            }
            else
            {
                // New records start with IsDelivery 1 and a code from GetYearMDSeqNo, given an
                // empty prefix and the result of CreateCodeStringSix(8).
                _model.IsDelivery = 1;
                _model.InvoiceDeliveryCode = DBTools.GetYearMDSeqNo("", ValidateCode.CreateCodeStringSix(8));
               // ToMap fills the same entity instance that is added next, so its InvoiceDeliveryId
               // is the value returned below.
               AutoMapper.ToMap(_model, model);
                _session.Add(model);
            }
            _session.SubmitChanges();
            // The id is read after SubmitChanges on both branches.
            return model.InvoiceDeliveryId;


        }



        /// <summary>
        /// 删除配送师
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int DeleteDelivery(string code)
        {
            // Returns 0 when the order has no delivery or the fetch by id finds nothing, and 1
            // after deleting and submitting. Only the first delivery for the order is removed.
            var model = _session.GetAll(a=> a.OrdersCode==code).FirstOrDefault();
            if (model == null)
            {
                return 0;
            }
             var result = _session.GetById(model.InvoiceDeliveryId);
             if (result == null)
             {
                 return 0;
             }

             _session.DeleteBy(result);
             _session.SubmitChanges();
             return 1;
            
        }

    }
}
