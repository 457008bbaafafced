/*
 * Loads all of one member's orders, newest first, and maps them to models without paging.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单(代订时查看会员的订单)
    /// </summary>
    public partial class VTOrdersService
    {
        /// <summary>
        /// 会员(model.MemberId)的订单,新下的在前
        /// </summary>
        public List<VtOrdersModel> GetMemberOrderByMemberId(VtOrdersModel model)
        {
            // Every matching order is loaded into memory in one list. GetOrderPageListByMemberId
            // is the paged form.
            var orders = _session.GetAll().Where(a => a.MemberId == model.MemberId).OrderByDescending(a => a.CreateDate).ToList();
            var models = new List<VtOrdersModel>();
            orders.ToMapList(models);
            return models;
        }
    }
}
