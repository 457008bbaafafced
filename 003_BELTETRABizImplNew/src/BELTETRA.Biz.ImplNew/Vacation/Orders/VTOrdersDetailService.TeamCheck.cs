/*
 * Detail queries for team settlement. One maps a detail type to its valid sub-document item,
 * together with the main-document type name and department name. Another lists the valid lines of
 * every non-cancelled order in a team. A third lists one order's valid lines.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersDetailService
    {
        /// <summary>
        /// 订单明细类型(OrderDetailType)对应的有效次单据项目(营销项目,如毛利让利),
        /// 带主单据名称和专属部门;不是次单据项目时为null
        /// </summary>
        public SubOrdersDetailModel GetOrdersyinxiao(int? orderDetailType)
        {
            // Left joins keep the item even when it has no relevance row, document type or
            // department; the missing names then come back null.
            var query = from d in _session.GetAll<SubOrdersDetail>()
                        where d.XmlKey == orderDetailType && d.IsValid == 1
                        join r in _session.GetAll<SubOrders_Relevance>() on d.SubOrdersDetailCode equals r.SubOrdersDetailCode into rs
                        from r in rs.DefaultIfEmpty()
                        join t in _session.GetAll<SubOrdersType>() on r.SubOrdersTypeCode equals t.SubOrdersTypeCode into ts
                        from t in ts.DefaultIfEmpty()
                        join p in _session.GetAll<Department>() on d.Departmentcode equals p.DepartmentCode into ps
                        from p in ps.DefaultIfEmpty()
                        orderby d.Id
                        select new SubOrdersDetailModel
                        {
                            Id = d.Id,
                            SubOrdersDetailCode = d.SubOrdersDetailCode,
                            SubOrdersName = d.SubOrdersName,
                            Deparmentcode = d.Departmentcode,
                            Remark = d.Remark,
                            Isvalid = d.IsValid,
                            XmlKey = d.XmlKey,
                            DepartmentName = p.DepartmentName,
                            SubOrdersTypeName = t.SubOrdersTypeName
                        };
            // An item with several relevance rows produces several joined rows; sorting by Id and
            // taking the first keeps only one.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// 团(团号)中未取消(订单状态不为3)订单的有效明细,按订单、级别
        /// </summary>
        public List<VtOrdersDetailModel> GetTeamOrderDetailByGroup(string teamNum)
        {
            // The join through Team_Orders limits rows to the team, and the join through VT_Orders
            // drops orders in state 3. The sort groups each order's lines together, with level one
            // first.
            return (from d in _session.GetAll()
                    join t in _session.GetAll<Team_Orders>() on d.OrdersCode equals t.OrdersCode
                    join o in _session.GetAll<VT_Orders>() on d.OrdersCode equals o.OrdersCode
                    where t.TeamNum == teamNum && o.OrderState != 3 && d.IsAvlid == 1
                    orderby d.OrdersCode, d.OrderDetailLevel, d.OrderDetailId
                    select d).ToModelList(new VtOrdersDetailModel());
        }

        /// <summary>
        /// 订单的有效明细,一级在前
        /// </summary>
        public List<VtOrdersDetailModel> GetVtOrdersDetailList(string ordersCode)
        {
            // Reuses GetListByOrdersCode and copies its result into a List for callers that need
            // that type.
            return GetListByOrdersCode(ordersCode).ToList();
        }
    }
}
