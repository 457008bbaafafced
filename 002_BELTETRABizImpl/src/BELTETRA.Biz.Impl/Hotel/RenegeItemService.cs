/*
 * Stores, edits and reads renege items, which are per-room records of choice, pay code, type,
 * withhold amount and unit, and operate mode, through the repository passed to BaseService. Add
 * and Modify both copy fields with ConvertRenegeItemToEntity before calling SubmitChanges. The
 * read methods project entities into RenegeItemModel inside the query. The paged list also joins
 * HotelDetail to fill in the room name.
 */
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz.Hotel
{
    public class RenegeItemService : BaseService<RenegeItemModel, RenegeItem, int>, IRenegeItemService
    {
        public RenegeItemService(IRepository<RenegeItem> session)
            : base(session)
        {

        }
        public int AddRenegeItem(RenegeItemModel RenegeItemModel)
        {
            RenegeItem RenegeItem = new RenegeItem();
            // The id on the incoming model is not copied, so the new entity's RenegeItemId is the
            // one returned after SubmitChanges.
            ConvertRenegeItemToEntity(RenegeItemModel, RenegeItem);
            _session.Add(RenegeItem);
            _session.SubmitChanges();
            return RenegeItem.RenegeItemId;
        }

        public RenegeItemModel GetRenegeItem(RenegeItemQModel qModel)
        {
            var query = from a in _session.GetAll<RenegeItem>()
                        where a.RenegeItemId == qModel.RenegeItemId
                        select new RenegeItemModel
                        {
                            RenegeItemId = a.RenegeItemId,
                            Choice = a.Choice,
                            PayCode = a.PayCode,
                            RenegeType = a.RenegeType,
                            WithHoldAmount = a.WithHoldAmount,
                            WithHoldUnit = a.WithHoldUnit,
                            RoomId = a.RoomId,
                            OperateMode = a.OperateMode
                        };

            // Returns null when no row has the requested id; more than one match would throw.
            var single = query.SingleOrDefault();
            return single;
        }

        public void ModifyRenegeItem(RenegeItemModel RenegeItemModel)
        {
            // Every field except the id is overwritten from the model, so a caller must send the
            // full set of values, not only the changed ones.
            RenegeItem RenegeItem = _session.GetById (RenegeItemModel.RenegeItemId );
            ConvertRenegeItemToEntity(RenegeItemModel, RenegeItem);
            _session.SubmitChanges();
        }


        public PagedList<RenegeItemModel> GetPagedRenegeItem(RenegeItemQModel supplierQ=null)
        {
            // Without a query model, a default one is created, so paging uses its default
            // PagedSetting.
            supplierQ = supplierQ ?? new RenegeItemQModel();
            var query = _session.GetAll();
            // The room filter applies only to a positive RoomId; 0 or less lists items for all
            // rooms.
            if (supplierQ != null && supplierQ.RoomId>0)
            {
                query = query.Where(a => a.RoomId == supplierQ.RoomId);
            }
            // This is a left join: items without a HotelDetail row still appear, while an item
            // whose room has two HotelDetail rows yields two models.
            var result = query.GroupJoin(_session.GetAll<HotelDetail>(),a=>a.RoomId,b=>b.RoomId,(a,ab)=>new {a,ab}).SelectMany(h=>h.ab.DefaultIfEmpty(),(h,b)=>new RenegeItemModel
            {
                Choice = h.a.Choice,
                PayCode = h.a.PayCode,
                RenegeType = h.a.RenegeType,
                WithHoldAmount = h.a.WithHoldAmount,
                WithHoldUnit = h.a.WithHoldUnit,
                OperateMode = h.a.OperateMode,
                RoomId = h.a.RoomId,
                RoomName = b.RoomName,
                RenegeItemId=h.a.RenegeItemId
            });

            return result.ToPagedList(supplierQ.PagedSetting.PagedIndex, supplierQ.PagedSetting.PagedSize);
        }



        /// <summary>
        /// Copies every field except RenegeItemId, so the target keeps its own id.
        /// </summary>
        void ConvertRenegeItemToEntity(RenegeItemModel RenegeItemModel, RenegeItem RenegeItem)
        {
            RenegeItem.Choice = RenegeItemModel.Choice;
            RenegeItem.PayCode = RenegeItemModel.PayCode;
            RenegeItem.RenegeType = RenegeItemModel.RenegeType;
            RenegeItem.WithHoldAmount = RenegeItemModel.WithHoldAmount;
            RenegeItem.WithHoldUnit = RenegeItemModel.WithHoldUnit;
            RenegeItem.RoomId = RenegeItemModel.RoomId;
            RenegeItem.OperateMode = RenegeItemModel.OperateMode;
        }




        /// <summary>
        /// Returns an empty list when the room has no items; RoomName is not filled here.
        /// </summary>
        public IList<RenegeItemModel> GetRenegeItemsByRoomId(int roomId)
        {
            var query = _session.GetAll<RenegeItem>().Where(a => a.RoomId == roomId).Select(a => new RenegeItemModel
            {
                RenegeItemId = a.RenegeItemId,
                RoomId = a.RoomId,
                OperateMode = a.OperateMode,
                WithHoldUnit = a.WithHoldUnit,
                WithHoldAmount = a.WithHoldAmount,
                RenegeType = a.RenegeType,
                PayCode = a.PayCode,
                Choice = a.Choice
            });
            return query.ToList();
        }
    }
}
