/*
 * Reads and updates hotel order detail rows through the repository in _session, turning entities
 * into HotelOrderDetailModel objects. Lookups filter the detail rows by hotel order number, detail
 * number, id, stay dates or hotel name, or join to HotelOrder to find details by the parent order
 * number. The lookups do not all copy the same fields, so which model fields are filled depends on
 * the method that built the model. Writes go two ways: UpdateOrderDetail edits a loaded entity and
 * then calls SubmitChanges, while the total updates run UpdateBatch against a query keyed on
 * OrderDetailId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Model;
using BELTETRA.Persistence;
using System.Data;
using BELTETRA.QModel.Order;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Order
{
    public partial class HotelOrderDetailService : BaseService<HotelOrderDetailModel, HotelOrderDetail, int>, IHotelOrderDetailService
    {
        public HotelOrderDetailService(IRepository<HotelOrderDetail> session)
            : base(session)
        {
        }

        public IList<HotelOrderDetailModel> getOrderDetailsByCondiction(HotelOrderQmodel hotelOrderQModel, HotelOrderModel ordermodel)
        {
            IList<HotelOrderDetailModel> orderDetailModels = new List<HotelOrderDetailModel>();
            IQueryable<HotelOrderDetail> query = _session.GetAll<HotelOrderDetail>();
            // The filter applies only when both the order model and its HotelOrderNo are present;
            // with a null ordermodel every detail row is returned.
            if (ordermodel != null && ordermodel.HotelOrderNo != null)
            {
                query = query.Where(a => a.HotelOrderNo == ordermodel.HotelOrderNo);
            }
            // OrderDetailId, PaymentAdvanceID, ServiceCharge and BankAccountId are not filled
            // here, so these models are not suited as input to the methods that look rows up by
            // OrderDetailId.
            var temp = query.Select(a => new HotelOrderDetailModel()
            {
                HotelOrderDetailNo = a.HotelOrderDetailNo,
                HotelOrderNo = a.HotelOrderNo,
                HotelId = a.HotelId,
                HotelName = a.HotelName,
                RoomID = a.RoomID,
                RoomName = a.RoomName,
                MoveDate = a.MoveDate,
                LeaveDate = a.LeaveDate,
                MoveCount = a.MoveCount,
                PayWay = (int)a.PayWay,
                CorporateRate = a.CorporateRate,
                SellingPrice = a.SellingPrice,
                Rebate = a.Rebate,
                Profit = a.Profit,
                CheckNights = a.CheckNights,
                TotalAccounts = a.TotalAccounts,
                TotalPaid = a.TotalPaid,
                TotalPayable = a.TotalPayable,
                TotalPocket = a.TotalPocket
                
            });

            orderDetailModels = temp.ToList();
            return orderDetailModels;
        }

        /// <summary>
        /// 检查是否可修改
        /// </summary>
        /// <param name="hotelOrderNo"></param>
        /// <param name="Leave">入住离店设定</param>
        /// <returns></returns>
        public bool IsUpdate(string hotelOrderNo,int Leave) 
        {
            // Leave of 0 asks whether any stay under the order has started. Any other value asks
            // whether any stay ended at least Leave days before the system date from
            // DBTools.GetSysDate.
            if (Leave == 0)
            {
                var temp = _session.GetAll<HotelOrderDetail>()
                    .Where(a => a.HotelOrderNo == hotelOrderNo && a.MoveDate <= DBTools.GetSysDate())
                    .Select(a => new HotelOrderDetailModel()
                    {
                        OrderDetailId = a.HotelOrderDetailId,
                        HotelOrderNo = a.HotelOrderNo
                    });
                // True only when no detail of the order has a move-in date on or before the system
                // date, meaning no stay has begun yet.
                return temp.ToList().Count == 0;
            }
            else
            {
                // Days counts whole calendar days, because both sides are cut to their date part.
                // With Leave 3 and today the 10th, a LeaveDate of the 7th gives 3 and blocks the
                // change, while the 8th gives 2 and does not.
                var temp = _session.GetAll<HotelOrderDetail>()
                .Where(a => a.HotelOrderNo == hotelOrderNo && (DBTools.GetSysDate().Date - Convert.ToDateTime(a.LeaveDate).Date).Days>=Leave)
                .Select(a => new HotelOrderDetailModel());
                // True only when no detail passed the day check, so a single qualifying detail
                // makes the whole order unchangeable.
                return temp.ToList().Count == 0;
                
            }
        }


        /// <summary>
        /// 根据酒店订单号查询订单信息
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public IList<HotelOrderDetailModel> GetHotelOrderDetailModelByOrderNo(string orderNo)
        {            
            // This is the same projection as getOrderDetailsByCondiction, but the order number
            // filter is always applied.
            var temp = _session.GetAll<HotelOrderDetail>().Where(a => a.HotelOrderNo == orderNo).Select(a => new HotelOrderDetailModel
            {
                HotelOrderDetailNo = a.HotelOrderDetailNo,
                HotelOrderNo = a.HotelOrderNo,
                HotelId = a.HotelId,
                HotelName = a.HotelName,
                RoomID = a.RoomID,
                RoomName = a.RoomName,
                MoveDate = a.MoveDate,
                LeaveDate = a.LeaveDate,
                MoveCount = a.MoveCount,
                PayWay = (int)a.PayWay,
                CorporateRate = a.CorporateRate,
                SellingPrice = a.SellingPrice,
                Rebate = a.Rebate,
                Profit = a.Profit,
                CheckNights = a.CheckNights,
                TotalAccounts = a.TotalAccounts,
                TotalPaid = a.TotalPaid,
                TotalPayable = a.TotalPayable,
                TotalPocket = a.TotalPocket
            });
            return temp.ToList();
        }

        public PagedList<QModel.Order.HotelOrderDetailQModel> GetHotelOrderDetailByCondition(HotelOrderDetailQModel qmodel)
        {
            return null;
        }
        /// <summary>
        /// This is the fullest single-entity mapping: it carries OrderDetailId, PaymentAdvanceID,
        /// ServiceCharge and BankAccountId, but not CheckNights. The entity must not be null.
        /// </summary>
        private HotelOrderDetailModel EntityToModel(HotelOrderDetail entity)
        {
            return new HotelOrderDetailModel()
            {
                OrderDetailId = entity.HotelOrderDetailId,
                HotelOrderDetailNo = entity.HotelOrderDetailNo,
                HotelOrderNo = entity.HotelOrderNo,
                HotelId = entity.HotelId,
                HotelName = entity.HotelName,
                PaymentAdvanceID = entity.PaymentAdvanceID,
                RoomID = entity.RoomID,
                RoomName = entity.RoomName,
                MoveDate = entity.MoveDate,
                LeaveDate = entity.LeaveDate,
                MoveCount = entity.MoveCount,
                PayWay = entity.PayWay,
                CorporateRate = entity.CorporateRate,
                SellingPrice = entity.SellingPrice,
                ServiceCharge = entity.ServiceCharge,
                Rebate = entity.Rebate,
                Profit = entity.Profit,
                BankAccountId = entity.BankAccountId,
                TotalAccounts = entity.TotalAccounts,
                TotalPaid=entity.TotalPaid,
                TotalPayable=entity.TotalPayable,
                TotalPocket=entity.TotalPocket
            };
        }

        public QModel.Order.HotelOrderDetailQModel GetOrderDetailByID(int id)
        {
            return null;
        }


        public QModel.Order.HotelOrderDetailQModel GetOrderDetailByOrderNo(string orderNo)
        {
            return null;
        }
        /// <summary>
        /// 通过入住时间获取订单号列表
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public IList<string> GetHotelOrderNoByDate(DateTime? begin, DateTime? end)
        {
            // Keeps only stays lying wholly inside the range by date part. With begin on the 1st
            // and end on the 5th, a stay from the 2nd to the 4th is kept and one from the 4th to
            // the 6th is not. The result has one entry per matching detail, so an order with
            // several rooms in range repeats.
            var query = _session.GetAll<HotelOrderDetail>().Where(temp => Convert.ToDateTime(temp.MoveDate).Date >= Convert.ToDateTime(begin).Date
            && Convert.ToDateTime(temp.LeaveDate).Date <= Convert.ToDateTime(end).Date).Select(temp => temp.HotelOrderNo);
            return query.ToList();
        }

        /// <summary>
        ///  通过酒店名称获取订单号列表
        /// </summary>
        /// <param name="HotelName"></param>
        /// <returns></returns>
        public IList<string> GetHotelOrderNoByHotelName(string HotelName)
        {
            // Keeps any detail whose hotel name contains the given text. An order number appears
            // once for each matching detail row.
            var query = _session.GetAll<HotelOrderDetail>().Where(temp => temp.HotelName.IndexOf(HotelName) > -1).Select(temp => temp.HotelOrderNo);
            return query.ToList();
        }
        /// <summary>
        /// 根据orderdetailno获取Model
        /// </summary>
        /// <param name="hotelorderdetailno"></param>
        /// <returns></returns>
        public HotelOrderDetailModel GetHotelOrderDetailByOrderDetailNo(string hotelorderdetailno)
        {
            // When no row has that detail number, FirstOrDefault yields null, and EntityToModel
            // then throws on its first member access.
            var entity = _session.GetAll<HotelOrderDetail>().Where(temp => temp.HotelOrderDetailNo == hotelorderdetailno).FirstOrDefault();
            return EntityToModel(entity);
        }


        public void UpdateOrderDetail(HotelOrderDetailModel orderDetail)
        {
            // Loads by the primary key in OrderDetailId, so the model must come from a lookup that
            // fills that id.
            HotelOrderDetail entity = _session.GetById(orderDetail.OrderDetailId);
            entity.MoveCount = orderDetail.MoveCount;
            // Only MoveCount and PayWay are copied back. PayWay goes through its text form and
            // int.Parse, so its value must print as an integer.
            entity.PayWay = int.Parse(orderDetail.PayWay.ToString());           
            _session.SubmitChanges();
        }


        /// <summary>
        /// 获取OrderDetail的对象
        /// </summary>
        /// <param name="detailId"></param>
        /// <returns></returns>
        public HotelOrderDetailModel GetModelByDetailId(int detailId)
        {
            // As with the lookup by detail number, an unknown id gives a null entity, and the
            // mapping then fails.
            var entity = _session.GetAll<HotelOrderDetail>().Where(temp => temp.HotelOrderDetailId == detailId).FirstOrDefault();
            return EntityToModel(entity);
        }

        /// <summary>
        /// 根据TotalAccounts修改TotalPaid
        /// </summary>
        /// <param name="models"></param>
        public void UpdateTotalPaidAndTotalPocket(IList<HotelOrderDetailModel> models)
        {
            // One UpdateBatch runs per model, and an empty list changes nothing. Only each model's
            // OrderDetailId is read; the new TotalPaid comes from the row's own TotalAccounts
            // column.
            foreach (var model in models)
            {
                var query = _session.GetAll<HotelOrderDetail>().Where(a => a.HotelOrderDetailId == model.OrderDetailId);
                _session.UpdateBatch(query, a => new HotelOrderDetail
                {
                    TotalPaid = a.TotalAccounts
                });
            }
        }

        public void UpdateDetailTotalPocketAndTotalPaid(HotelOrderDetailModel model)
        {
            var query = _session.GetAll<HotelOrderDetail>().Where(a => a.HotelOrderDetailId == model.OrderDetailId);
            // Unlike the list version, the new TotalPaid and TotalPocket come from the model's
            // values rather than from the stored columns.
            _session.UpdateBatch(query, a => new HotelOrderDetail()
            {
                TotalPaid = model.TotalPaid,
                TotalPocket = model.TotalPocket
            });
        }

        public IList<HotelOrderDetailModel> GetModelsByOrderNo(string orderNo)
        {
            // The match is on HotelOrder.OrderNo, the parent order number, not on HotelOrderNo.
            // The result therefore gathers the details of every hotel order tied to that order.
            var queryIQueryable = from detail in _session.GetAll<HotelOrderDetail>( )
                                join hotelOrder in _session.GetAll<HotelOrder>( ) on detail.HotelOrderNo equals hotelOrder.HotelOrderNo
                                where hotelOrder.OrderNo == orderNo
                                select new
                                {
                                    detail,
                                    hotelOrder
                                };
            // This is the widest projection in the class. It is the only one that fills Award,
            // PaymentFee and Supperid, the last taken from SupperId.
            var temp = (from q in queryIQueryable
                        select new HotelOrderDetailModel
                        {
                            OrderDetailId = q.detail.HotelOrderDetailId,
                            HotelOrderDetailNo = q.detail.HotelOrderDetailNo,
                            HotelOrderNo = q.detail.HotelOrderNo,
                            HotelId = q.detail.HotelId,
                            HotelName = q.detail.HotelName,
                            PaymentAdvanceID = q.detail.PaymentAdvanceID,
                            RoomID = q.detail.RoomID,
                            RoomName = q.detail.RoomName,
                            MoveDate = q.detail.MoveDate,
                            LeaveDate = q.detail.LeaveDate,
                            MoveCount = q.detail.MoveCount,
                            PayWay = (int)q.detail.PayWay,
                            SellingPrice = q.detail.SellingPrice,
                            CorporateRate = q.detail.CorporateRate,
                            ServiceCharge = q.detail.ServiceCharge,
                            Rebate = q.detail.Rebate,
                            Profit = q.detail.Profit,
                            BankAccountId = q.detail.BankAccountId,
                            Award = q.detail.Award,
                            PaymentFee = q.detail.PaymentFee,
                            CheckNights = q.detail.CheckNights,
                            TotalAccounts = q.detail.TotalAccounts,
                            TotalPaid = q.detail.TotalPaid,
                            TotalPayable = q.detail.TotalPayable,
                            TotalPocket = q.detail.TotalPocket,
                            Supperid=q.detail.SupperId
                           
                        }
               );
            return temp.ToList( );
        }

    }
}
