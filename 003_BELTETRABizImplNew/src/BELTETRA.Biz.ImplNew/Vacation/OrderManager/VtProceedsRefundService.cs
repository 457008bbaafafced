/*
 * Reads, adds and edits proceeds-and-refund records of vacation orders through the inherited
 * _session, mapping VT_ProceedsRefund entities to and from VtProceedsRefundModel with AutoMapper.
 * Writes change an entity, then call SubmitChanges.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public class VtProceedsRefundService : BaseService<VT_ProceedsRefund>
    {
        /// <summary>
        /// 订单号获取收退款信息
        /// </summary>
        public List<VtProceedsRefundModel> GetListByOrderCode(string code)
        {

            // Matches on order code only, so records of every OpType are returned; the overload
            // below also filters by type.
            var list =
                _session.GetAll().Where(temp => temp.OrdersCode == code).ToList();


            return
                AutoMapper.ToMapList<VT_ProceedsRefund, VtProceedsRefundModel>(
                        list, new List<VtProceedsRefundModel>()).ToList();

        }

        /// <summary>
        /// 获取收退款信息
        /// </summary>
        public List<VtProceedsRefundModel> GetListByOrderCode(string code, int opType)
        {
            // For code "A1" and opType 2, only that order's records with OpType 2 are returned.
            var list = _session.GetAll().Where(temp => temp.OrdersCode == code && temp.OpType == opType).ToList();
            return AutoMapper.ToMapList<VT_ProceedsRefund, VtProceedsRefundModel>(list, new List<VtProceedsRefundModel>()).ToList();
        }

        /// <summary>
        /// 添加订单收退款
        /// </summary>
        public void Insert(VtProceedsRefundModel _model)
        {
            VT_ProceedsRefund temp = new VT_ProceedsRefund();

            // Model values go onto a new entity, which is then added and submitted.
            AutoMapper.ToMap(_model, temp);

            _session.Add(temp);
            _session.SubmitChanges();

        }

        /// <summary>
        ///  获取model
        /// </summary>
        /// <param name="_ProceedsRefundCode">收退款编号</param>
        public VtProceedsRefundModel GetModel(string _ProceedsRefundCode)
        {


            var result = _session.Get(a => a.ProceedsRefundCode == _ProceedsRefundCode);


            return AutoMapper.ToMap<VT_ProceedsRefund, VtProceedsRefundModel>(result, new VtProceedsRefundModel());

        }

        /// <summary>
        /// 修改金额
        /// </summary>
        public void Update(VtProceedsRefundModel _model)
        {
            VT_ProceedsRefund temp = _session.GetById(_model.Id);
            // Only AddSum is taken from the model and its other fields are ignored; the record is
            // found by Id, not by ProceedsRefundCode.
            temp.AddSum = _model.AddSum;
            _session.SubmitChanges();

        }

    }
}
