/*
 * Lists, page by page, the ticket quotas the logged-in distributor has bought that still have an
 * amount left. The list can be filtered by product name, and each quota is joined to its ticket
 * description for the name.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.MenPiao;
using BELTETRA.Model.System;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public partial class AgentBookService
    {
        /// <summary>
        /// 产品购买页面:登录的分销商采购到的、还有余量的额度,可按产品名称查询
        /// </summary>
        public PagedList<ApplyQuotaModel> GetPagedBookProduct(DescriptionQModel qModel)
        {
            // The distributor's numeric SupplierId comes from the current user's SrcCode. The cast
            // requires the logged-in user to be an EmployeeModel.
            int supplierId = Convertor.ToInt(((EmployeeModel)GlobalContext.Current.UserInfo).SrcCode);
            // Amount > 0 keeps only quotas with some amount left, so used-up quotas are hidden.
            var query = _session.GetAll<Tkt_ApplyQuota>().Where(a => a.SupplierId == supplierId && a.Amount > 0);
            if (!qModel.Name.IsNullOrEmpty())
            {
                query = query.Where(a => a.Tkt_Description.Name.Contains(qModel.Name));
            }
            // Newest quota id first. The product name comes through the Tkt_Description
            // navigation.
            return query.OrderByDescending(a => a.ID).Select(a => new ApplyQuotaModel
            {
                ID = a.ID,
                ApplyQtCode = a.ApplyQtCode,
                TicketCode = a.TicketCode,
                ApplyCode = a.ApplyCode,
                SupplierId = a.SupplierId,
                TotalAmount = a.TotalAmount,
                UsedAmount = a.UsedAmount,
                Amount = a.Amount,
                AgentPrice = a.AgentPrice,
                Price = a.Price,
                Name = a.Tkt_Description.Name
            }).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
    }
}
