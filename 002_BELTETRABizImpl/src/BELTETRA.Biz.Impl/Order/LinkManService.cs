/*
 * Reads hotel order contact (check-in person) rows through the repository inherited from
 * BaseService, copying five fields of each row into models. Callers can look them up by account id
 * one page at a time, by order number as a full list, or by check-in name to get an order number.
 */
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using System.Collections.Generic;
using BELTETRA.Core;
using System.Linq;

namespace BELTETRA.Biz.Order
{
    public class LinkManService : BaseService<HOrder_LinkManModel, HOrder_LinkMan, int>, ILinkManService
    {
        public LinkManService(IRepository<HOrder_LinkMan> session)
            : base(session)
        {

        }


        public PagedList<HOrder_LinkManModel> GetLinkManByAccountId(LinkManQModel linkManQ)
        {

            IQueryable<HOrder_LinkManModel> resultIq;
            // The filter and projection stay on IQueryable, so no rows are read until ToPagedList
            // runs.
            resultIq = _session.GetAll<HOrder_LinkMan>().Where(a => a.AccountId == linkManQ.AccountId).Select(a => new HOrder_LinkManModel()
            {
                ResideId = a.ResideId,
                HotelOrderNo = a.HotelOrderNo,
                AccountId = a.AccountId,
                CheckInName = a.CheckInName,
                Remark = a.Remark
            });

            // Only the page index from PagedSetting is passed to ToPagedList.
            var pagedInfo = resultIq.ToPagedList(linkManQ.PagedSetting.PagedIndex);
            return pagedInfo;

        }

        /// <summary>
        /// 根据订单编码查找入住人
        /// </summary>
        /// <param name="hotelOrderCode">酒店订单编码</param>
        public IList<HOrder_LinkManModel> GetHorderManByCode(string hotelOrderCode) {
            IQueryable<HOrder_LinkManModel> resultIq;
            resultIq = _session.GetAll<HOrder_LinkMan>().Where(a => a.HotelOrderNo == hotelOrderCode).Select(a => new HOrder_LinkManModel()
            {
                ResideId = a.ResideId,
                HotelOrderNo = a.HotelOrderNo,
                AccountId = a.AccountId,
                CheckInName = a.CheckInName,
                Remark = a.Remark
            });
            // ToList runs the query, and an order with no matching rows gives an empty list rather
            // than null.
            return resultIq.ToList();
        }
        /// <summary>
        /// 根据入住人姓名查找订单编码
        /// </summary>
        /// <param name="name">入住人姓名</param>
        public string GetHotelOrderNoByLinkManName(string name)
        {
            // No ordering is applied, so if several people share a name, whichever row the query
            // returns first supplies the order number.
            var linkman = _session.GetAll<HOrder_LinkMan>().FirstOrDefault(temp=>temp.CheckInName ==name);
            // When no name matches, the method returns an empty string instead of null.
            if (linkman != null) {
                return linkman.HotelOrderNo;
            }
            return "";
        }
    }
}
