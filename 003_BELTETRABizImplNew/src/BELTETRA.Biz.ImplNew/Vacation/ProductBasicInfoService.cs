/*
 * Holds the domestic tour product operations of the vacation service: copying a supplier-added
 * product with its pictures and itinerary, soft-deleting a product, and a filtered, paged product
 * search. Each method looks products up by InformationCode through the shared _session and writes
 * back with a single SubmitChanges call. The copy builds the new product and its child rows
 * entirely in memory before one Add and submit, so the parent and children are saved together.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using System;
using System.Data.Linq;
using System.Linq;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Web;
using System.Web;
using System.Data.SqlClient;
using System.Data;

namespace BELTETRA.Biz.Vacation
{
    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {
        #region 国内旅游产品方法

        #region 产品复制
        [Transaction]
        public void CopyProduct(HotInformationModel model)
        {
            //原产品信息
            var oldProductObj = _session.GetAll().Where(a => a.InformationCode.Equals(model.InformationCode)).FirstOrDefault();

            // Only products in state 5 or 6 (the supplier-added states listed in the search filter
            // below) are copied; any other state returns without doing anything.
            if (oldProductObj.State == 5 || oldProductObj.State == 6)
            {
                //新产品信息
                Hot_Information newProTransModel = new Hot_Information();

                // The new code concatenates the departure city, the trimmed Type, the ProductType
                // padded to two digits and a fresh sequence number; for example, Type 0 and
                // ProductType 1 contribute "0" and "01" after the city.
                newProTransModel.InformationCode = oldProductObj.Departcity + oldProductObj.Type.ToString().Trim() +
                                                    oldProductObj.ProductType.ToString().Trim().PadLeft(2, '0') + BELTETRA.Core.DBTools.GetProductSeqNo();

                // The new code is set before this call and before the child rows are built,
                // because each copied picture and itinerary row takes it as its owning product
                // number.
                SetNewCopyProduct(newProTransModel, oldProductObj);

                #region 同步产品图片信息
                if (oldProductObj.Hot_Information_Picture != null)
                {
                    // The check above only tests the loaded navigation property; the rows actually
                    // copied come from a separate query keyed on the old product code.
                    var listOld = _session.GetAll<Hot_Information_Picture>().Where(a => a.InofrmationNum.Equals(oldProductObj.InformationCode)).ToList();

                    //保存图片记录
                    EntitySet<Hot_Information_Picture> pictures = new EntitySet<Hot_Information_Picture>();
                    foreach (Hot_Information_Picture model1 in listOld)
                    {
                        // Each copy gets its own sequence-generated key and the current user and
                        // database time as creator data, and keeps only the picture number and
                        // description from the source row.
                        Hot_Information_Picture model2 = new Hot_Information_Picture();
                        model2.Information_PriceCode = DBTools.GetSeqNo("52");
                        model2.InofrmationNum = newProTransModel.InformationCode;
                        model2.Creadeby = GlobalContext.Current.UserInfo.LoginId;
                        model2.CreateTime = _session.GetSysDate();
                        model2.PictureNum = model1.PictureNum;
                        model2.Descriptions = model1.Descriptions;
                        pictures.Add(model2);
                    }
                    // The set is attached only when at least one row was copied, so a product with
                    // no pictures keeps the new object's default collection.
                    if (pictures.Count > 0)
                        newProTransModel.Hot_Information_Picture = pictures;
                }
                #endregion

                #region 同步产品行程信息
                if (oldProductObj.Hot_Travel != null)
                {
                    var listOld = _session.GetAll<Hot_Travel>().Where(a => a.InformationNum.Equals(oldProductObj.InformationCode)).ToList();

                    //保存行程列表
                    EntitySet<Hot_Travel> setTravels = new EntitySet<Hot_Travel>();
                    foreach (Hot_Travel model1 in listOld)
                    {
                        // Itinerary rows are copied field by field in the same way, with a new key
                        // from a different sequence and the source's day, title, traffic, meals,
                        // lodging, hotel, room, shopping and content.
                        Hot_Travel model2 = new Hot_Travel();
                        model2.TravelCode = DBTools.GetSeqNo("50");
                        model2.InformationNum = newProTransModel.InformationCode;
                        model2.CreateBy = GlobalContext.Current.UserInfo.Logincode;
                        model2.Createtime = _session.GetSysDate();
                        model2.Days = model1.Days;
                        model2.Title = model1.Title;
                        model2.Traffic = model1.Traffic;
                        model2.Diet = model1.Diet;
                        model2.Stay = model1.Stay;
                        model2.Hotel = model1.Hotel;
                        model2.RoomType = model1.RoomType;
                        model2.Shopping = model1.Shopping;
                        model2.TravelContent = model1.TravelContent;
                        setTravels.Add(model2);
                    }
                    if (setTravels.Count > 0)
                        newProTransModel.Hot_Travel = setTravels;
                }
                #endregion
                // Adding only the parent is enough here because the copied pictures and itinerary
                // are attached to it through its collections.
                _session.Add(newProTransModel);
                _session.SubmitChanges();
            }

        }
        #endregion
        /// <summary>
        /// Marks the product invalid by setting IsValid to 0 instead of removing the row; an
        /// unknown code changes nothing.
        /// </summary>
        public void DeleteProduct(HotInformationModel model)
        {
            var product = _session.GetAll().Where(a => a.InformationCode.Equals(model.InformationCode)).FirstOrDefault();
            if (null != product)
            {
                product.IsValid = 0;
                _session.SubmitChanges();
            }
        }

        #region 根据条件获取国内产品信息
        /// <summary>
        /// 根据条件获取国内产品信息
        /// </summary>
        public PagedList<HotInformationModel> GetInfoByCondition(HotInformationModel model, int pageIndex, int pageSize)
        {
            // A null model applies no filters, so every product is returned, subject to the join
            // below.
            var list = _session.GetAll();
            if (null != model)
            {
                // The code must match exactly after trimming, while name, cities and schedule use
                // substring matching, and only the name is trimmed first.
                if (!model.InformationCode.IsNullOrEmpty())
                    list = list.Where(a => a.InformationCode == model.InformationCode.ToTrim());

                if (!model.InformationName.IsNullOrEmpty())
                    list = list.Where(a => a.InformationName.Contains(model.InformationName.ToTrim()));

                if (!model.Departcity.IsNullOrEmpty())
                    list = list.Where(a => a.Departcity.Contains(model.Departcity));

                if (!model.ArriveCity.IsNullOrEmpty())
                    list = list.Where(a => a.ArriveCity.Contains(model.ArriveCity));

                if (!model.Schedule.IsNullOrEmpty())
                    list = list.Where(a => a.Schedule.Contains(model.Schedule));

                // Zero means "no filter" for every numeric criterion, so a search cannot be
                // limited to a value of 0, such as state 0.
                if (model.Type != 0)//产品类型0.团队产品，1.单项产品，2.专题产品
                    list = list.Where(a => a.Type == model.Type);

                if (model.TravelDays != 0)
                    list = list.Where(a => a.TravelDays == model.TravelDays);

                if (model.AdvanceDays != 0)
                    list = list.Where(a => a.AdvanceDays == model.AdvanceDays);

                if (model.State != 0)//产品状态，0.未审核1.已经审核2.已经发布3.结团5.待审核（由供应商新增产品状态）；6.已审核（由供应商新增产品状态）
                    list = list.Where(a => a.State == model.State);

                // Both ends must be set; this keeps products whose own Begintime–Endtime window
                // fully covers the requested range.
                if (model.Begintime != DateTime.MinValue && model.Endtime != DateTime.MinValue)
                    list = list.Where(a => a.Begintime <= model.Begintime && a.Endtime >= model.Endtime);
                // Both ends must be set, and both bounds are inclusive.
                if (model.CreateDate != DateTime.MinValue && model.CreateEndDate != DateTime.MinValue)
                    list = list.Where(a => a.CreateDate >= model.CreateDate && a.CreateDate <= model.CreateEndDate);

                if (model.ProductType != 0)//交通方式，1.飞机，2.汽车
                    list = list.Where(a => a.ProductType == model.ProductType);

            }

            // The inner join on the arrival area code drops products whose ArriveCity has no
            // Comm_Area row and replaces the code with the area name in the result; newest
            // products come first.
            var pageInfo = (from a in list
                            join area in _session.GetAll<Comm_Area>() on a.ArriveCity equals area.Code
                            select new { a, area }).OrderByDescending(a => a.a.CreateDate).Select(a => new HotInformationModel
                            {
                                Type = a.a.Type,
                                ProductType = a.a.ProductType,
                                InformationId = a.a.InformationId,
                                AdvanceDays = a.a.AdvanceDays,
                                InformationCode = a.a.InformationCode,
                                InformationName = a.a.InformationName,
                                Departcity = a.a.Departcity,
                                ArriveCity = a.area.AreaName,
                                Schedule = a.a.Schedule,
                                TravelDays = a.a.TravelDays,
                                State = a.a.State
                            }).ToPagedList(pageIndex, pageSize);
            return pageInfo;
        }

        #endregion
        #endregion
    }
}
