/*
 * Reads an order's valid detail lines for the member center. One shared query returns the valid
 * level-two lines of a given detail type in id order. The discount, insurance and points readers
 * call that query with their own type number. A separate query returns the valid level-one product
 * lines.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单详情(会员中心的订单详细:附加项按类型)
    /// </summary>
    public partial class VTOrdersDetailService
    {
        /// <summary>
        /// 附加单详情:订单某类型(OrderDetailType)的二级有效详情(补差额、退差额、旅游卡等)
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <param name="type">明细类型</param>
        public IList<VtOrdersDetailModel> GetAdditionOrderDetail(string code, int type)
        {
            // The level and validity checks use enum values 2 and 1, the same numbers that other
            // parts of this class write as plain literals.
            return _session.GetAll().Where(a => a.OrdersCode == code && a.OrderDetailLevel == (int)OrdersDetailLeve.Two
                    && a.OrderDetailType == type && a.IsAvlid == (int)OrderDetailState.Valid)
                .OrderBy(a => a.OrderDetailId).ToModelList(new VtOrdersDetailModel());
        }

        /// <summary>
        /// 特殊类详情:订单的折扣冲抵(特价,明细类型3)
        /// </summary>
        /// <param name="code">订单编号</param>
        public IList<VtOrdersDetailModel> GetSpecialOrderDetail(string code)
        {
            // Type 3 is the discount-offset (special price) line; it is passed as a literal rather
            // than as a named enum value.
            return GetAdditionOrderDetail(code, 3);//3折扣冲抵(特价)
        }

        /// <summary>
        /// 订单购买的保险(结算项)详情
        /// </summary>
        /// <param name="code">订单编号</param>
        public IList<VtOrdersDetailModel> GetInsuranceOrderDetail(string code)
        {
            return GetAdditionOrderDetail(code, (int)OrdersDetailType.Insurance);
        }

        /// <summary>
        /// 订单使用的积分详情
        /// </summary>
        /// <param name="code">订单编号</param>
        public IList<VtOrdersDetailModel> GetIntegralOrderDetail(string code)
        {
            // Uses the same shared query with the points detail type.
            return GetAdditionOrderDetail(code, (int)VtOrdersDetailType.Integral);
        }

        /// <summary>
        /// 订单所有的一级(产品)有效详情
        /// </summary>
        /// <param name="code">订单编号</param>
        public IList<VtOrdersDetailModel> GetOrderDetailListByOrdersCode(string code)
        {
            // Level one holds the product lines; an order can have several, and all of them are
            // returned in id order.
            return _session.GetAll().Where(a => a.OrdersCode == code && a.OrderDetailLevel == (int)OrdersDetailLeve.One && a.IsAvlid == (int)OrderDetailState.Valid)
                .OrderBy(a => a.OrderDetailId).ToModelList(new VtOrdersDetailModel());
        }
    }
}
