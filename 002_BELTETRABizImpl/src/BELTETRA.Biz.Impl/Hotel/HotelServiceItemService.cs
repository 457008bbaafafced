/*
 * Manages a hotel's service items: adding, listing by hotel, fetching one, editing, and a
 * duplicate check on item name within a hotel. Adding copies the model into a new entity. A
 * transactional step then saves it and sets ServiceItem to 1 on every HotelAddState row of the
 * same hotel before returning the item's id. Reads map entities to models with the mapping
 * helpers, and edits change only the free flag, name and price.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using BELTETRA.Core;
using BELTETRA.Model.System;

namespace BELTETRA.Biz.Hotel
{
    public class HotelServiceItemService : BaseService<HotelServiceItemModel, HotelServiceItem, int>, IHotelServiceItemService
    {

        public HotelServiceItemService(IRepository<HotelServiceItem> session)
            : base(session)
        {

        }

        /// <summary>
        /// 添加酒店服务项目
        /// </summary>
        /// <param name="HotelServiceItemModel"></param>
        /// <returns></returns>
        public int AddHotelServiceItem(HotelServiceItemModel HotelServiceItemModel)
        {
            HotelServiceItem HotelServiceItem = new HotelServiceItem();
            ConvertHotelServiceItemModelToEntity(HotelServiceItemModel, HotelServiceItem);
            return AddHotelServiceItemTans(HotelServiceItem);
        }

        /// <summary>
        /// Two SubmitChanges calls run here, the first for the new item and the second for the
        /// HotelAddState flags. The attribute marks the whole step as one transaction.
        /// </summary>
        [TransactionAttribute]
        private int AddHotelServiceItemTans(HotelServiceItem HotelServiceItem)
        {
            _session.Add(HotelServiceItem);
            _session.SubmitChanges();
            // If the hotel has no HotelAddState rows, the loop does nothing and only the item is
            // saved.
            List<HotelAddState> HotelAddStateList = _session.GetAll<HotelAddState>().Where(a => a.HotelId == HotelServiceItem.HotelId).ToList();
            foreach (var item in HotelAddStateList)
            {
                item.ServiceItem = 1;
            }
            
            _session.SubmitChanges();
          
            // The id is read from the added entity after both submits have run.
            return HotelServiceItem.HotelServiceItemId;
        }

        /// <summary>
        /// 根据酒店ID查询酒店服务项目详细内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PagedList<HotelServiceItemModel> GetHotelServiceByRuleId(int id)
        {
            PagedList<HotelServiceItemModel> HotelServiceItemModelList = new PagedList<HotelServiceItemModel>();
            // The id argument is matched against HotelId, and results are ordered by
            // HotelServiceItemId descending, so the highest ids come first.
            List<HotelServiceItem> HotelServiceItemList = _session.GetAll<HotelServiceItem>().Where(a => a.HotelId == id).OrderByDescending(a => a.HotelServiceItemId).ToList<HotelServiceItem>();
            AutoMapper.ToMapList(HotelServiceItemList, HotelServiceItemModelList);
            return HotelServiceItemModelList;
        }

        /// <summary>
        /// 查询单个酒店服务项目
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public HotelServiceItemModel GetHotelServiceItem(HotelServiceItemQModel qModel)
        {
            // qModel.Id is matched against HotelServiceItemId, and the entity found is mapped onto
            // a new model.
            var _Entity = _session.Get<HotelServiceItem>(a => a.HotelServiceItemId == qModel.Id);
            HotelServiceItemModel model = _Entity.ToMap<HotelServiceItem, HotelServiceItemModel>(new HotelServiceItemModel());
            return model;
        }

        /// <summary>
        /// 修改酒店服务项目
        /// </summary>
        /// <param name="HotelServiceItemModel"></param>
        public void ModifyHotelServiceItem(HotelServiceItemModel HotelServiceItemModel)
        {
            // HotelId is not copied here, so an edit never moves an item to another hotel. The
            // hotel is fixed by ConvertHotelServiceItemModelToEntity at creation.
            HotelServiceItem HotelServiceItem = _session.GetById(HotelServiceItemModel.HotelServiceItemId);
            HotelServiceItem.IsFree = HotelServiceItemModel.IsFree;
            HotelServiceItem.ItemName = HotelServiceItemModel.ItemName;
            HotelServiceItem.ItemPrice = HotelServiceItemModel.ItemPrice;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 根据项目名称、酒店ID验证酒店服务项目是否重复
        /// </summary>
        /// <param name="HotelServiceItemModel"></param>
        /// <returns></returns>
        public bool CheckDataIsExists(HotelServiceItemModel HotelServiceItemModel)
        {
            var result = _session.GetAll();           
                // An ItemName of -1, a null HotelId or a HotelId of 0 skips the filter, so result
                // stays as every row in the table and the method returns true if any item exists
                // at all. Example: ItemName 5 with HotelId 3 counts only rows that match both
                // values.
                if (HotelServiceItemModel.ItemName != -1)
                {
                    if (HotelServiceItemModel.HotelId != null)
                    {
                        if (HotelServiceItemModel.HotelId != 0)
                        {
                            result = result.Where(a => a.ItemName == HotelServiceItemModel.ItemName).Where(a => a.HotelId == HotelServiceItemModel.HotelId);

                        }
                    }
                }

            // Materializes the query and counts it, so true means at least one row remained after
            // the optional filter.
            if (result.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 转化模型
        /// </summary>
        /// <param name="HotelServiceItemModel"></param>
        /// <param name="HotelServiceItem"></param>
        private void ConvertHotelServiceItemModelToEntity(HotelServiceItemModel HotelServiceItemModel, HotelServiceItem HotelServiceItem)
        {
            HotelServiceItem.HotelId = HotelServiceItemModel.HotelId;
            HotelServiceItem.IsFree = HotelServiceItemModel.IsFree;
            HotelServiceItem.ItemName = HotelServiceItemModel.ItemName;
            HotelServiceItem.ItemPrice = HotelServiceItemModel.ItemPrice;
        }
    }
}
