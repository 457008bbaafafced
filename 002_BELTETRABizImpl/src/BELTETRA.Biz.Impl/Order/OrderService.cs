/*
 * Reads and updates order records through the _session repository. Each lookup filters
 * GetAll<Orders>() by order number or id, then projects the matching rows into an OrdersModel
 * inside Select, so the mapping travels with the query. FirstOrDefault then yields one model, or
 * null when nothing matches. The lookup methods fill different subsets of model fields, so callers
 * get only the fields their method copies. State changes go through a single batch update built
 * from a member-initializer expression.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Order
{
    public partial class OrderService : BaseService<OrdersModel, Orders, int>, IOrderService
    {
        /// <summary>
        /// The repository is handed to the base service; the queries below reach it as _session.
        /// </summary>
        public OrderService(IRepository<Orders> session)
            : base(session)
        {
        }

        public IList<BELTETRA.Model.Hotel.OrdersModel> GetOrdersByCondition(OrdersModel orders)
        {
            IList<BELTETRA.Model.Hotel.OrdersModel> list = null;
            return list;
        }

        /// <summary>
        /// Copies every stored column and also sets OrderState from State, so both hold the same
        /// value. If several rows share the order number, FirstOrDefault takes the first one the
        /// query returns.
        /// </summary>
        public BELTETRA.Model.Hotel.OrdersModel GetOrderByOrderNo(string orderNo)
        {
            //一次性得到数据实体对象放到内存中
            var entity = _session.GetAll<Orders>().Where(temp => temp.OrderNo == orderNo).Select(temp => new BELTETRA.Model.Hotel.OrdersModel()
             {
                 OrderId = temp.OrderId ,
                 OrderNo = temp.OrderNo ,
                 TolRe = temp.TolRe ,
                 TolDue = temp.TolDue ,
                 LinkMan = temp.LinkMan ,
                 LinkManName = temp.LinkManName ,
                 LinkType = temp.LinkType ,
                 LinkNum = temp.LinkNum ,
                 State = temp.State ,
                 CreateBy = temp.CreateBy ,
                 CreateTime = temp.CreateTime ,
                 ModifyBy = temp.ModifyBy ,
                 ModifyTime = temp.ModifyTime ,
                 Remark = temp.Remark ,
                 OrderState = temp.State
             }).FirstOrDefault();
            // Null when no order has this number.
            return entity;
        }

        /// <summary>
        /// 实体转换方法二
        /// 特点：在select方法中处理
        /// 使用该方法要慎重
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private BELTETRA.Model.Hotel.OrdersModel EntityToModel(BELTETRA.Persistence.Ticket.Orders entity)
        {
            return new OrdersModel()
            {
                OrderId = entity.OrderId,
                OrderNo = entity.OrderNo,
                TolRe = entity.TolRe,
                TolDue = entity.TolDue,
                LinkMan = entity.LinkMan,
                LinkManName = entity.LinkManName,
                LinkType = entity.LinkType,
                LinkNum = entity.LinkNum,
                State = entity.State,
                CreateBy = entity.CreateBy,
                CreateTime = entity.CreateTime,
                ModifyBy = entity.ModifyBy,
                ModifyTime = entity.ModifyTime,
                Remark = entity.Remark
            };
        }

        /// <summary>
        /// Only the listed fields are set. OrderId, TolDue, LinkType, CreateBy and the Modify
        /// fields keep their default values in the returned model.
        /// </summary>
        public BELTETRA.Model.Hotel.OrdersModel GetOrderById(int orderId)
        {
            //拿到数据实体
            var entity = _session.GetAll<Orders>().Where(temp => temp.OrderId == orderId);
            //拿到实体后，进行投影转换，获取OrderModel对象
            var model = entity.Select(temp => new OrdersModel()
                {
                    OrderNo = temp.OrderNo,
                    TolRe = temp.TolRe,
                    LinkMan = temp.LinkMan,
                    LinkManName = temp.LinkManName,
                    LinkNum = temp.LinkNum,
                    State = temp.State,
                    Remark = temp.Remark,
                    CreateTime = temp.CreateTime,
                    OrderState = Convert.ToInt32(temp.State)
                }
            ).FirstOrDefault();

            // Null when no row has this id.
            return model;
        }

        /// <summary>
        /// 按照订单号修改订单状态
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="state"></param>
        public void UpdateOrderState(string orderNo, int state)
        {
            //先拿到订单实体
            var model = _session.GetAll<Orders>().Where(a => a.OrderNo == orderNo);

            //根据订单实体修改订单状态
            //批量修改订单状态,把成员初始化器写到一个表达式中，在执行的时候把表达式转换成sql语句去执行
            _session.UpdateBatch(model, a => new Orders() { State = state });
        }

        /// <summary>
        /// 根据 订单号 获取 实体model
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public BELTETRA.Model.Hotel.OrdersModel GetModelByOrderNo(string orderNo)
        {
            // A lighter lookup than GetOrderByOrderNo: only the id, number and contact name and
            // number are projected. The remaining model fields stay at their defaults.
            var model = _session.GetAll<Orders>().Where(temp => temp.OrderNo == orderNo).Select(temp => new OrdersModel()
             {
                 OrderId = temp.OrderId,
                 OrderNo = temp.OrderNo,
                 LinkManName = temp.LinkManName,
                 LinkNum = temp.LinkNum
                 
             }).FirstOrDefault();
            // Null when the order number matches no row.
            return model;
        }
    }
}
