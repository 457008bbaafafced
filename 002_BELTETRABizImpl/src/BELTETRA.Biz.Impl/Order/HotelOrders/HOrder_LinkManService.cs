/*
 * Queries and maintains the check-in guest rows attached to hotel orders through the injected
 * repository. Reads filter by order number, guest name or check-in id and project into
 * HOrder_LinkManModel, filling only the fields each method lists. Writes either delete every row
 * of an order in one batch or insert a single row and commit it at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;
using BELTETRA.Model;
using BELTETRA.Core;

namespace BELTETRA.Biz.Order.HotelOrders
{
    /// <summary>
    /// 入住人service
    /// </summary>
    public class HOrder_LinkManService : BaseService<HOrder_LinkManModel, HOrder_LinkMan, int>, IHOrder_LinkManService
    {
        public HOrder_LinkManService(IRepository<HOrder_LinkMan> session)
            : base(session)
        {

        }

        /// <summary>
        /// 获取入住人
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public IList<HOrder_LinkManModel> GetHOrder_LinkManByOrderNo(string orderNo)
        {
            // Only CheckInId and CheckInName are filled, and other model fields keep their
            // defaults; an order with no guests gives an empty list.
            var list = _session.GetAll<HOrder_LinkMan>().Where(temp => temp.HotelOrderNo == orderNo).Select(temp => new HOrder_LinkManModel()
            {
                CheckInId = Convert.ToInt32(temp.CheckInId),
                CheckInName = temp.CheckInName,
            });
            return list.ToList();
        }

        /// <summary>
        /// 通过入住人获得订单
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IList<string> GetOrderNoByCheckInName(string name)
        {
            var list = new List<string>();
            // The stored name must equal the ToTrim result of the argument; one order number is
            // added per matching row, so repeated order numbers are kept.
            var checkManList = _session.GetAll<HOrder_LinkMan>().Where(temp => temp.CheckInName == name.ToTrim());
            foreach (var item in checkManList)
            {
                list.Add(item.HotelOrderNo);
            }
            return list;
        }
        /// <summary>
        /// 以入住查询id查询入住人
        /// </summary>
        /// <param name="CheckInId"></param>
        /// <returns></returns>
        public HOrder_LinkManModel GetLinkManByCheckInId(int CheckInId)
        {
            // Returns null when no row has this check-in id; otherwise it returns the first match
            // with five fields copied.
            var list = _session.GetAll<HOrder_LinkMan>().Where(temp => temp.CheckInId == CheckInId).Select(temp => new HOrder_LinkManModel()
            {
                ResideId = temp.ResideId,
                HotelOrderNo = temp.HotelOrderNo,
                AccountId = temp.AccountId,
                CheckInId = Convert.ToInt32(temp.CheckInId),
                CheckInName = temp.CheckInName
            }).FirstOrDefault();
            return list;

        }
        /// <summary>
        /// 删除入住人信息
        /// </summary>
        /// <param name="hotelorderno"></param>
        public void DelCheckOne(string hotelorderno)
        {
            var queryList = _session.GetAll<HOrder_LinkMan>().Where(a => a.HotelOrderNo == hotelorderno);
            // Removes all rows that have the given order number together; an order with no rows
            // passes an empty query.
            _session.DeleteBatch(queryList);
        }
        /// <summary>
        /// 添加入住人信息
        /// </summary>
        /// <param name="checkone"></param>
        public void AddCheckOne(HOrder_LinkManModel checkone)
        {
            HOrder_LinkMan checkman = new HOrder_LinkMan();
            checkman.AccountId = checkone.AccountId;
            // ResideId is not copied, so the new entity keeps its default value for that field.
            checkman.CheckInId = checkone.CheckInId;
            checkman.CheckInName = checkone.CheckInName;
            checkman.HotelOrderNo = checkone.HotelOrderNo;
            _session.Add(checkman);
            _session.SubmitChanges();
        }
    }
}
