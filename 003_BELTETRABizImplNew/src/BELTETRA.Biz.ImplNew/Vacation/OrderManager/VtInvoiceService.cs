/*
 * Manages the invoice record attached to an order through the persistence session inherited from
 * BaseService. Records are found by order code, and that code is expected to identify at most one
 * invoice. The methods add, update or delete that record and map between the stored VT_Invoice and
 * VtInvoiceModel. AddInvoice computes the invoice amount from the order's proceeds and refund
 * records and then creates or updates the order's invoice.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
namespace BELTETRA.Biz.Vacation.OrderManager
{
    public class VtInvoiceService : BaseService<BELTETRA.Persistence.VT_Invoice>
    {
        public bool IsExist(string code)
        {
            // Matches on the order code, not on the invoice code.
            var list = _session.GetAll(item => item.OrdersCode == code);
            if (list.Count()>0)//如果存在相同的编号（团号）
            {
                return true;//直接返回true
            }
            else//否则返回false
            {
                return false;
            }
        }

        public VtInvoiceModel GetModelByOrderCode(string code)
        {
            var data = _session.Get(a => a.OrdersCode == code);
            VtInvoiceModel model = new VtInvoiceModel();
            // When no row matches, the method returns an empty model rather than null, so callers
            // must check its fields instead of checking for null.
            if (data!=null)
            {
                model = AutoMapper.ToMap(data, model);
                return model;
            }
            else{
                return model;
            }
        }

        public void AddInvoiceInfo(VtInvoiceModel model)
        {
            // A new invoice code is taken from the database sequence before the model is mapped to
            // the stored entity.
            model.InvoiceCode = BELTETRA.Core.DBTools.GetSeqNo("19");
            var info = AutoMapper.ToMap(model, new BELTETRA.Persistence.VT_Invoice());
            _session.Add(info);
            _session.SubmitChanges();
        }

        public string DeleteInvoiceInfo(string code)
        {
            var info = _session.Get(a=>a.InvoiceCode == code);
            string OrderCode = info.OrdersCode;//订单编号
            // Removal is by the InvoiceId of the row found with the given invoice code, and the
            // order code is returned to the caller.
            _session.Delete(info.InvoiceId);
            return OrderCode;
        }

        public VtInvoiceModel UpdateInvoiceInfo(VtInvoiceModel model)
        {
            var data = _session.Get(a => a.OrdersCode == model.OrdersCode);//看是否能取到
            // Only Item, Title and SumMoney are copied onto the stored row; all other fields keep
            // their stored values.
            data.Item = model.Item;
            data.Title = model.Title;
            data.SumMoney = model.SumMoney;
            _session.SubmitChanges();
            //封装返回对象
            return AutoMapper.ToMap(data,model);
        }

        public long AddInvoice(VtInvoiceModel _model)
        {
            var data = _session.GetAll(item => item.OrdersCode == _model.OrdersCode);
            var serv = new VtProceedsRefundService();
            //计算退款总额
            _model.SumMoney=serv.GetListByOrderCode(_model.OrdersCode).Where(a => a.OpType==1).Sum(a => a.AddSum).Value;
            BELTETRA.Persistence.VT_Invoice info= new BELTETRA.Persistence.VT_Invoice();
            if (data.Count() > 0)
            {
                // When the order already has an invoice, the first matching row is updated rather
                // than a second row being added.
                info = _session.GetById(data.First().InvoiceId);
                info.Item = _model.Item;
                info.SumMoney = _model.SumMoney;
                info.Title = _model.Title;
            }
            else
            {
                info.SumMoney = _model.SumMoney;
                // A new invoice gets a code built by GetYearMDSeqNo from an 8-character string
                // made by ValidateCode.CreateCodeStringSix.
                _model.InvoiceCode = DBTools.GetYearMDSeqNo("", ValidateCode.CreateCodeStringSix(8));
                AutoMapper.ToMap(_model, info);
                _session.Add(info);
            }
            _session.SubmitChanges();
            // The id is read after SubmitChanges and is returned both for an updated row and for a
            // newly added one.
            return info.InvoiceId;
        }

        public int DeleteInvoice(string code)
        {
            var data = _session.GetAll(a=>a.OrdersCode==code).FirstOrDefault();//只有一条
            // The first match is reloaded by its id before it is deleted.
            var invoice = data == null ? null : _session.GetById(data.InvoiceId);
            if (invoice == null)//如果查不到信息
            {
                return 0;
            }
            else
            {
                _session.DeleteBy(invoice);//将查询到的信息删除
                _session.SubmitChanges();
                return 1;//表示删除成功
            }
            
        }
    }
}
