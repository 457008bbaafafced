/*
 * Stores and reads hotel honour records, each pairing a hotel id with a level and a score, through
 * the repository handed to BaseService. One call inserts a row, one overwrites level and score for
 * a hotel, and one reads a hotel's record back as a model.
 */
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;
using BELTETRA.Biz.Order;

namespace BELTETRA.Biz.Hotel
{
    public class HotelHonourService : BaseService<HotelHonourModel, HotelHonour, int>, IHotelHonourService
    {
        public HotelHonourService(IRepository<HotelHonour> session) : base(session)
        {

        }
        public void AddHotelHonour(HotelHonourModel model)
        {
            HotelHonour hotelHonour = new HotelHonour();

            hotelHonour.HotelHonourLevel = model.HotelHonourLevel;

            hotelHonour.HotelId = model.HotelId;

            hotelHonour.HotelScores = model.HotelScores;

            _session.Add(hotelHonour);

            _session.SubmitChanges();


        }

        public void UpdateHotelHonour(HotelHonourModel model)
        {
            // Rows are matched by hotel id, not honour id, so if a hotel has several rows, all of
            // them get the same score and level.
            var hotelHonourList = _session.GetAll<HotelHonour>().Where(a => a.HotelId == model.HotelId);

            _session.UpdateBatch(hotelHonourList, a => new HotelHonour()
            {
                HotelScores = model.HotelScores,
                HotelHonourLevel = model.HotelHonourLevel

            });
        }

        public HotelHonourModel GetHotelHonourModelByHotelId(int hotelId)
        {
            var hotelHonourModel =
                from temp in _session.GetAll<HotelHonour>()
                where temp.HotelId == hotelId
                select new HotelHonourModel
                {
                    HotelHonourId = temp.HotelHonourId,
                    HotelHonourLevel = temp.HotelHonourLevel,
                    HotelScores = temp.HotelScores,
                    HotelId = temp.HotelId
                };
            // Returns null when the hotel has no row. When it has several, the query has no
            // ordering, so which one comes first is not fixed.
            return hotelHonourModel.FirstOrDefault();

        }
    }
}
