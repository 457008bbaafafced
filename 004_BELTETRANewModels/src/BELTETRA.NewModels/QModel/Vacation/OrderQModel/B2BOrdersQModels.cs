using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation.OrderQModel
{
    /// <summary>
    /// B2B订单表优化查询
    /// </summary>
    public class B2BOrdersQModels: B2CQueryOrder
    {
        /// <summary>
        /// 订单信息
        /// </summary>
        public VtOrdersModel OrderModel { get; set; }

        /// <summary>
        /// 订单列表
        /// </summary>
        public PagedList<VtOrdersModel> OrderList { get; set; }


        /// <summary>
        /// B2C订单查询
        /// </summary>
        public B2COrderQModels B2CModel { get; set; }

        /// <summary>
        /// 组团主订单查询
        /// </summary>
        public PagedList<VtOrdersModel> InGroupOrderList { get; set; }

    }
}
