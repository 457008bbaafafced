/*
 * Serves ticket products to the purchasing side in three ways: one ticket by its code, a filtered
 * page of listed tickets with status 1, and the products behind a set of chosen price codes. The
 * paged search and the price lookup project straight into DescriptionModel inside the query. The
 * single lookup maps the loaded entity instead.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public partial class DescriptionService
    {
        /// <summary>
        /// 按票类编号得到一个门票
        /// </summary>
        public DescriptionModel GetDescription(DescriptionQModel qModel)
        {
            // Takes the first ticket whose code matches exactly.
            var entity = _session.GetAll().FirstOrDefault(a => a.TicketCode == qModel.TicketCode);
            return entity.ToMap(new DescriptionModel());
        }

        /// <summary>
        /// 可采购的产品:上架、状态正常的门票,可按名称、区域、门票类型查询
        /// </summary>
        public PagedList<DescriptionModel> GetPageProducts(DescriptionQModel qModel)
        {
            // Both IsLow == 1 and Status == 1 must hold. The online site's GetOnSale uses status 3
            // instead.
            var query = _session.GetAll().Where(a => a.IsLow == 1 && a.Status == 1);
            if (!qModel.Name.IsNullOrEmpty())
            {
                query = query.Where(a => a.Name.Contains(qModel.Name));
            }
            if (!qModel.AreaCode.IsNullOrEmpty())
            {
                query = query.Where(a => a.Area == qModel.AreaCode);
            }
            if (!qModel.TicketType.IsNullOrEmpty())
            {
                // TicketType arrives as a string and is converted with ToInt before it is compared
                // to the numeric column.
                query = query.Where(a => a.TicketType == qModel.TicketType.ToInt());
            }
            // Newest created first. A missing StartPrice or MarketPrice is shown as 0 rather than
            // null.
            return query.OrderByDescending(a => a.CreatedDate).Select(a => new DescriptionModel
            {
                ID = a.ID,
                TicketCode = a.TicketCode,
                Name = a.Name,
                Area = a.Area,
                TicketType = a.TicketType,
                SupplierId = a.SupplierId,
                SupplierName = a.SupplierName,
                StartPrice = a.StartPrice == null ? 0 : a.StartPrice.Value,
                MarketPrice = a.MarketPrice == null ? 0 : a.MarketPrice.Value
            }).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 创建申请单时,按选中的价格编号得到产品及其价格(分销售价为产品起价)
        /// </summary>
        public IList<DescriptionModel> GetProductsAddApply(string[] priceCode)
        {
            // Each matching price code yields one model. Two price codes on different dates for
            // the same ticket therefore give two entries with the same TicketCode, each with its
            // own PriceModel. Codes that are not found are simply absent. Price2B is the ticket's
            // StartPrice, not a value from the price row.
            return _session.GetAll<Tkt_Price>().Where(a => priceCode.Contains(a.PriceCode)).Select(a => new DescriptionModel
            {
                ID = a.Tkt_Quota.Tkt_Description.ID,
                TicketCode = a.Tkt_Quota.Tkt_Description.TicketCode,
                Name = a.Tkt_Quota.Tkt_Description.Name,
                SupplierId = a.Tkt_Quota.Tkt_Description.SupplierId,
                SupplierName = a.Tkt_Quota.Tkt_Description.SupplierName,
                Area = a.Tkt_Quota.Tkt_Description.Area,
                Price2B = a.Tkt_Quota.Tkt_Description.StartPrice,
                price = new PriceModel { ID = a.ID, PriceCode = a.PriceCode, QuotaCode = a.QuotaCode, Date = a.Date, MktPrice = a.MktPrice, AuditPrice = a.AuditPrice, ChildMktPrice = a.ChildMktPrice, ChildPrice = a.ChildPrice, Cost = a.Cost }
            }).ToList();
        }
    }
}
