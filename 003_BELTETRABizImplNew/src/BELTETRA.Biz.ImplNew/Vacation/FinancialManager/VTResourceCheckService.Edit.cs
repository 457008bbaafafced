/*
 * Stores and reads resource-check records for orders through the shared `_session`, and totals
 * what has been paid across the orders under a team number. Records are added, updated,
 * soft-invalidated through `IsValid`, or hard-deleted, and each write method commits with
 * `SubmitChanges`. The order-code listing skips invalidated rows. Hot-resource lookup is handed to
 * a new `ResourceService`.
 */
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using System.Collections.Generic;
using BELTETRA.Core;
using System;
using System.Data;
using System.Linq;
using System.Web;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService : BaseService<VT_ResourceCheck>
    {
        //根据订单编号，查询所有已付款总额
        public decimal TotalOrderPaid(string teamNum)
        {
            decimal teamPaidSum = 0;
            // Each team order contributes the `TotalPaid` of the first `VT_Orders` row with its
            // order code, so team orders paid 100 and 250 give 350.
            var tOrders = from a in _session.GetAll<Team_Orders>() where a.TeamNum == teamNum select a;
            foreach (var teamOrders in tOrders)
            {
                var total = from a in _session.GetAll<VT_Orders>() where a.OrdersCode == teamOrders.OrdersCode select a.TotalPaid;
                // An order code with no matching `VT_Orders` row makes `FirstOrDefault` return a
                // default, which adds 0.
                teamPaidSum += Convert.ToDecimal(total.FirstOrDefault());
            }
            return teamPaidSum;

        }
        /// <summary>
        /// 新增订单客户信息
        /// </summary>
        /// <param name="resurceCheckModels"></param>
        public void AddVtResource(List<VtResourceCheckModel> resurceCheckModels)
        {
            try
            {
                var p = new List<VT_ResourceCheck>();
                // Maps each incoming model onto a new entity in `p`, and the whole batch is then
                // committed in one `SubmitChanges`.
                resurceCheckModels.ToMapList(p);
                _session.AddBatch(p);
                _session.SubmitChanges();
            }
            catch (Exception ex)
            {

                // Rethrows with the original message plus a table label, so callers see which
                // table the batch insert failed on.
                throw new Exception(ex.Message + "用户订单资源核算表");
            }
        }
        /// <summary>
        /// 修改订单资源信息
        /// </summary>
        /// <param name="resurceCheckModels">资源对象</param>
        public void Update(VtResourceCheckModel resurceCheckModels)
        {
            // `First` throws if no record has this `ResourceCheckCode`.
            VT_ResourceCheck model = _session.GetAll().Where(a => a.ResourceCheckCode == resurceCheckModels.ResourceCheckCode).First();
            // Only these two totals are copied; all other fields of the stored record stay as they
            // were.
            model.TotalPocket = resurceCheckModels.TotalPocket;  //支付总额
            model.TotalPayable = resurceCheckModels.TotalPayable;  //应付总额
            _session.SubmitChanges();
        }
        /// <summary>
        /// 通过订单编号获取
        /// </summary>
        /// <param name="orderCode"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetResourceCheckListByOrderCode(string orderCode)
        {
            List<VtResourceCheckModel> p = new List<VtResourceCheckModel>();
            // `IsValid != 0` hides rows that `ClearOrderResourceState` has marked invalid.
            List<VT_ResourceCheck> list = _session.GetAll<VT_ResourceCheck>().Where(a => a.OrdersCode == orderCode && a.IsValid != 0).ToList();
            list.ToMapList(p);
            return p;
        }
        /// <summary>
        /// 清楚订单所有大交通资源
        /// </summary>
        /// <param name="orderCode"></param>
        public void ClearOrderResourceState(string orderCode)
        {
            var tempList = _session.GetAll().Where(temp => temp.OrdersCode == orderCode);
            foreach (var temp in tempList)
            {
                // Soft delete: rows stay in the table but disappear from
                // `GetResourceCheckListByOrderCode`.
                temp.IsValid = 0;
                _session.SubmitChanges();
            }            
        }
        /// <summary>
        /// 添加资源
        /// </summary>
        /// <param name="resurceCheckModels">大交通资源model</param>
        public string AddTeamResource(VtResourceCheckModel resurceCheckModels)
        {
            VT_ResourceCheck p = new VT_ResourceCheck();
            resurceCheckModels.ToMap<VtResourceCheckModel, VT_ResourceCheck>(p);
            // The new code comes from `DBTools.GetSeqNo` with key "17" and is returned so the
            // caller can reference the record later.
            p.ResourceCheckCode = DBTools.GetSeqNo("17");
            // Marked valid so the order-code listing includes it.
            p.IsValid = 1;
            _session.Add(p);
            _session.SubmitChanges();
            return p.ResourceCheckCode;
        }
        /// <summary>
        /// 删除资源
        /// </summary>
        /// <param name="code"></param>
        public void DeleteTeamResource(string code)
        {
            var list = from a in _session.GetAll<VT_ResourceCheck>() where a.ResourceCheckCode == code select a;
            var p = from a in list select a;
            foreach (var model in p)
            {
                // Hard delete of every row with this code, unlike `ClearOrderResourceState`, which
                // only invalidates.
                _session.DeleteBy<VT_ResourceCheck>(model);
            }
            _session.SubmitChanges();
        }
        /// <summary>
        /// 应用场景未知
        /// </summary>
        /// <param name="Id"></param>
        public void Delete(long Id)
        {
            // Removes by primary key through the session's default entity type.
            _session.Delete(Id);
            _session.SubmitChanges();
        }

        //通过资源编号找热门资源
        public HotResourcesModel GetHotResourcesByCode(string code)
        {           
            ResourceService service = new ResourceService();
            // Only `ResourcesCode` is set on the query model passed to `ResourceService`.
            return service.GetHotResourcesByCode(new HotResourcesModel() { ResourcesCode=code});
        }
    }
}
