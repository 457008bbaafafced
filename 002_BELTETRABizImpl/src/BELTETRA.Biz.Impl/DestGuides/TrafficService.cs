/*
 * Reads and writes per-area traffic description rows through the repository inherited from
 * BaseService. Lookups filter by area code and take the first match. Adds and updates both go
 * through ConvertModelToEntity, which copies the description and stamps the modifier and
 * modification time from the current login and the repository's system date, and then commit with
 * SubmitChanges.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 交通
    /// </summary>
    public class TrafficService : BaseService<TrafficModel, Dest_Traffic, int>, ITrafficService
    {
        public TrafficService(IRepository<Dest_Traffic> session) : base(session)
        {
        }

        /// <summary>
        /// 获取游玩交通
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public TrafficModel GetTrafficByAreaCode(string areaCode)
        {
            // The rows are projected into TrafficModel before FirstOrDefault, so null is returned
            // when no row has the area code; no ordering is applied, so when one area has several
            // rows the result is whichever the query yields first.
            TrafficModel trafficModel = _session.GetAll<Dest_Traffic>().Where(a => a.AreaCode == areaCode).Select(a => new TrafficModel()
            {
                Id = a.Id,
                TrafficId = a.TrafficId,
                AreaCode = a.AreaCode,
                Description = a.Description,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                ModifiedBy = a.ModifiedBy,
                ModifiedDate = a.ModifiedDate
            }).FirstOrDefault();

            return trafficModel;
        }
        public int AddTraffic(TrafficModel trafficModel)
        {
            Dest_Traffic traffic = new Dest_Traffic();
            // The key comes from DBTools.GetSeqNo rather than from the model, and the creator is
            // the current login, so both are set here before the shared copy runs.
            traffic.TrafficId = DBTools.GetSeqNo("99");
            traffic.AreaCode = trafficModel.AreaCode;
            traffic.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            traffic.CreatedDate = _session.GetSysDate();

            ConvertModelToEntity(trafficModel, traffic);
            _session.Add(traffic);
            _session.SubmitChanges();
            // Returns 1 whenever SubmitChanges completes; the value is a constant, not a row
            // count.
            return 1;
        }
        public int UpdateTraffic(TrafficModel trafficModel)
        {
            Dest_Traffic traffic = _session.GetById(trafficModel.Id);
            // Only Description and the modified fields change; TrafficId, AreaCode and the
            // creation fields keep their stored values.
            ConvertModelToEntity(trafficModel, traffic);

            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 不完善提示
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public bool InCompleteTip(DestQModel qModel)
        {
            // Returns true when at least one traffic row exists for the query's area code, and
            // false when none does.
            Dest_Traffic traffic = _session.GetAll().Where(a => a.AreaCode == qModel.AreaCode).FirstOrDefault();
            if (traffic == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将TrafficModel Convert Dest_Traffic
        /// </summary>
        /// <param name="destTraffic"></param>
        private void ConvertModelToEntity(TrafficModel trafficModel, Dest_Traffic destTraffic)
        {
            destTraffic.Description = trafficModel.Description;
            destTraffic.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destTraffic.ModifiedDate = _session.GetSysDate();
        }
    }
}
