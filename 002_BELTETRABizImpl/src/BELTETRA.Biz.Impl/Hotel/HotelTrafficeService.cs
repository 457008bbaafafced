/*
 * Creates and updates hotel traffic records by copying a model's fields onto an entity and saving
 * it through the shared repository session. Adding goes through a transaction-marked method that
 * saves the new record, then sets Truffic to 1 on every HotelAddState row of the same hotel and
 * saves again.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Cache;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店交通信息
    /// </summary>
    public partial class HotelTrafficeService : BaseService<HotelTrafficInfoModel, HotelTrafficInfo, int>, IHotelTrafficeService
    {
        public HotelTrafficeService(IRepository<HotelTrafficInfo> session): base(session)
        {
        }

        /// <summary>
        /// 添加交通
        /// </summary>
        public int AddHotelTraffice(HotelTrafficInfoModel HotelTrafficeModle)
        {
            // The new entity is filled from the model, and AddTrafficTans saves it and returns its
            // TrafficId.
            HotelTrafficInfo Entity = new HotelTrafficInfo();
            ConvertHotelTrafficModelToEntity(HotelTrafficeModle, Entity);
            return this.AddTrafficTans(Entity);
        }

        /// <summary>
        /// 修改交通
        /// </summary>
        public int ModifyHotelTraffice(HotelTrafficInfoModel hotel)
        {
            // The existing record is looked up by the model's TrafficId, so the copied fields
            // replace the stored values on the following SubmitChanges.
            HotelTrafficInfo entity = _session.GetById(hotel.TrafficId);
            ConvertHotelTrafficModelToEntity(hotel, entity);

            _session.SubmitChanges();
            return entity.TrafficId;
        }
        /// <summary>
        /// 分布式事务
        /// </summary>
        [TransactionAttribute]
        int AddTrafficTans(HotelTrafficInfo HotelTrafficInfo)
        {
            _session.Add(HotelTrafficInfo);
            _session.SubmitChanges();
            // Each add-state row matching this hotel gets Truffic set to 1; with no matching rows,
            // only the traffic record changes.
            List<HotelAddState> list = _session.GetAll<HotelAddState>().Where(a => a.HotelId == HotelTrafficInfo.HotelId).ToList();
            foreach (var a in list)
            {
                a.Truffic = 1;
            }
            _session.SubmitChanges();
            return HotelTrafficInfo.TrafficId;
        }

        /// <summary>
        /// TrafficId is not copied, so an update keeps the loaded record's id.
        /// </summary>
        private void ConvertHotelTrafficModelToEntity(HotelTrafficInfoModel TrafficModel, HotelTrafficInfo Traffic)
        {
            Traffic.AirPort = TrafficModel.AirPort;
            Traffic.AirPortDistance = TrafficModel.AirPortDistance;
            Traffic.HotelId = TrafficModel.HotelId;
            Traffic.MartCode = TrafficModel.MartCode;
            Traffic.RailwayStation = TrafficModel.RailwayStation;
            Traffic.RegionCode = TrafficModel.RegionCode;
            Traffic.StationDistance = TrafficModel.StationDistance;
            Traffic.Subway = TrafficModel.Subway;
            Traffic.Traffic = TrafficModel.Traffic;
            Traffic.Transit = TrafficModel.Transit;
        }
    }
}
