/*
 * Builds product search, calendar and booking data for vacation products by combining base product
 * info with channel, quota, itinerary and tour group services. Most methods first resolve the
 * product's channel from its information code and channel type, then query quotas and prices by
 * that ChannelsCode. The earliest bookable date is today for users holding a role whose name
 * contains "超级预订", and today plus the product's AdvanceDays for everyone else. The last few
 * methods pass straight through to member, order, distributor and employee services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.Biz.Vacation.GroupManager;
using BELTETRA.Model.Member;
using BELTETRA.Biz.Common;
using System.Data;
using BELTETRA.Biz.Vacation.OrderManager;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class ProductSearchManagerService
    {
        /// <summary>
        /// Pages products by the given conditions, then fills each one with a start price, display
        /// values for departure city and schedule from the XML dictionary, up to five quota dates
        /// with combined totals, and the tour group for each of those dates.
        /// </summary>
        public PagedList<HotInformationModel> GetInfoByCondition(HotInformationModel Model, int pageIndex, int pageSize,
       string TravelSort, string Travelwhat, int ChannelsType, string xmlPath)
        {
            XMLTools xmlTools = new XMLTools(xmlPath);
            HotChannelsService channelsService = new HotChannelsService();
            HotQuotaService quotaService = new HotQuotaService();
            PagedList<HotInformationModel> hotInformationList = new ProductBaseInfoService().GetInfoByCondition(Model, pageIndex, pageSize, TravelSort, Travelwhat, ChannelsType, xmlPath);
            foreach (HotInformationModel information in hotInformationList)
            {
                HotChannelsModel channelsModel = channelsService.GetChannels(new HotChannelsModel() { InformationNum = information.InformationCode, ChannelsType = (int)ChannelsType });
                if (channelsModel != null)
                    information.StartPrice = quotaService.GetInformationStartPrice(new HotQuotaModel() { ChannelsCode = channelsModel.ChannelsCode, Dates = DateTime.Now });
                information.DepartcityValue = xmlTools.GetDictionary("Departcity", information.Departcity);
                information.ScheduleValue = xmlTools.GetDictionary("Schedule", information.Schedule);
                // Example: with AdvanceDays 3 and today being the 10th, quotas are listed from the
                // 13th onward.
                DateTime perspective = DateTime.Now.Date.AddDays(information.AdvanceDays);
                if (GlobalContext.Current.LoginUserRoles.Where(a => a.RoleName.Contains("超级预订")).Count() > 0)
                {
                    perspective = DateTime.Now.Date;
                }
                // Products without a channel keep their dictionary values but get no quota list or
                // tour groups.
                if (channelsModel == null)
                    continue;
                // Only the first five quota entries returned for the window are kept.
                information.QuotaModels = quotaService.GetInformationQuotaList(new HotQuotaModel() { ChannelsCode = channelsModel.ChannelsCode, Dates = perspective }, Model).Take(5).ToList();

                //计算按需产品总配额与总剩余
                foreach (var model in information.QuotaModels)
                {
                    // Channel type 1 pairs the package quota with traffic quota type 2; any other
                    // channel type pairs it with traffic quota type 1.
                    if (ChannelsType == 1)
                    {
                        //国内
                        var trafficModel = new HotQuotaService().GetQuotaInfo(information.InformationCode, model.Dates, 2);
                        // Totals start from the package quota alone and add traffic quota only
                        // when a traffic record exists for that date. Example: basic 10, floating
                        // 2, available 5 plus traffic basic 20, floating 0, available 8 gives
                        // TotalQuota 32 and TotalCanUseQuota 13.
                        model.TotalQuota = model.BasicQuota + model.FloatingQuota;
                        model.TotalCanUseQuota = model.AvailableQuota;
                        if (trafficModel != null)
                        {
                            model.TotalQuota = model.TotalQuota + trafficModel.BasicQuota + trafficModel.FloatingQuota;
                            model.TotalCanUseQuota = model.AvailableQuota + trafficModel.AvailableQuota;
                        }
                    }
                    else
                    {
                        //出境
                        var trafficModel = new HotQuotaService().GetQuotaInfo(information.InformationCode, model.Dates, 1);
                        model.TotalQuota = model.BasicQuota + model.FloatingQuota;
                        model.TotalCanUseQuota = model.AvailableQuota;
                        if (trafficModel != null)
                        {
                            model.TotalQuota = model.TotalQuota + trafficModel.BasicQuota + trafficModel.FloatingQuota;
                            model.TotalCanUseQuota = model.AvailableQuota + trafficModel.AvailableQuota;
                        }
                    }
                }

                foreach (var q in information.QuotaModels)
                {
                    // Each listed quota date gets its own tour group lookup by product code and
                    // departure date.
                    q.TeamGroupModel = new TeamGroupService().GetTourInfoByProductCodeAndDate(new TeamGroupModel() { ProductCode = information.InformationCode, LeaveDate = q.Dates });
                }
            }
            return hotInformationList;
        }

        /// <summary>
        /// Loads one product by line_id for booking: base info, itinerary, start price and quota
        /// list from the bookable start date, plus the quota for out_date when one is supplied.
        /// </summary>
        public HotInformationModel GetHotHotInformationByCode(OrderBookingQModel qModel)
        {
            HotInformationModel ProductInfoModel = new HotInformationModel();
            HotInformationModel productModel = new HotInformationModel();
            productModel.InformationCode = qModel.line_id;
            ProductInfoModel = new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);


            HotTravelModel hotTravelModel = new HotTravelModel();
            hotTravelModel.InformationNum = qModel.line_id;
            ProductInfoModel.TravelModels = new ProductTravelService().SearchTravels(hotTravelModel);
            HotChannelsModel channelsModel = new HotChannelsModel();
            channelsModel.InformationNum = qModel.line_id;
            channelsModel.ChannelsType = qModel.ChannelsType;
            channelsModel = new HotChannelsService().GetChannels(channelsModel);
            HotQuotaModel quotaModel = new HotQuotaModel();
            quotaModel.ChannelsCode = channelsModel.ChannelsCode;
            if (GlobalContext.Current.LoginUserRoles.Where(a => a.RoleName.Contains("超级预订")).Count() > 0)
            {
                // Here the window uses the database system date rather than the server clock.
                quotaModel.Dates = DBTools.GetSysDate();
            }
            else
            {
                quotaModel.Dates = DBTools.GetSysDate().AddDays(ProductInfoModel.AdvanceDays);
            }
            // Start price and quota list are read before quotaModel.Dates is overwritten below, so
            // this order must stay.
            ProductInfoModel.StartPrice = new HotQuotaService().GetInformationStartPrice(quotaModel);
            ProductInfoModel.QuotaModels = new HotQuotaService().GetInformationQuotaList(quotaModel);
            if (qModel.out_date != null)
            {
                // The same quota query object is reused with the requested departure date to fetch
                // that single day's quota.
                quotaModel.Dates = Convert.ToDateTime(qModel.out_date);
                ProductInfoModel.HotQuotaModel = new HotQuotaService().GetQuota(quotaModel);
            }
            return ProductInfoModel;
        }


        /// <summary>
        /// Returns only the base product record for a code, without channel, quota or itinerary
        /// data.
        /// </summary>
        public HotInformationModel GetHotInformationModelByCode(string productCode)
        {
            HotInformationModel productModel = new HotInformationModel();
            productModel.InformationCode = productCode;
            productModel = new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);
            return productModel;
        }

        /// <summary>
        /// Picks one add-on product from the GetHotSubjoinProductModels(1, 1) set by its Deadline
        /// value: product types 1 and 2 use Deadline 1 for one-day trips and 10 otherwise, all
        /// other product types use 20. Example: product type 2 with 5 travel days selects Deadline
        /// 10. The result list always holds exactly one model.
        /// </summary>
        public List<HotSubjoinProductModel> GetHotSujoinProductList(int type, int areaType, int productType, int travelDays)
        {
            List<HotSubjoinProductModel> list = new List<HotSubjoinProductModel>();
            var model = new HotSubjoinProductModel();
            if (productType == 1 || productType == 2)
            {
                if (travelDays == 1)
                {
                    var ordersInfo = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1).Where(a => Convert.ToInt32(a.Deadline) == 1).OrderBy(a => a.Deadline).FirstOrDefault();
                    // The selected record is copied into a fresh model, so the returned item is a
                    // separate object from the service's result.
                    AutoMapper.ToMap<HotSubjoinProductModel, HotSubjoinProductModel>(ordersInfo, model);
                }
                else
                {
                    var ordersInfo = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1).Where(a => Convert.ToInt32(a.Deadline) == 10).OrderBy(a => a.Deadline).FirstOrDefault();
                    AutoMapper.ToMap<HotSubjoinProductModel, HotSubjoinProductModel>(ordersInfo, model);
                }
            }
            else
            {
                var ordersInfo = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1).Where(a => Convert.ToInt32(a.Deadline) == 20).OrderBy(a => a.Deadline).FirstOrDefault();
                AutoMapper.ToMap<HotSubjoinProductModel, HotSubjoinProductModel>(ordersInfo, model);
            }
            list.Add(model);
            return list;
        }

        /// <summary>
        /// Resolves the product's channel, then returns the quota for the requested date on that
        /// channel.
        /// </summary>
        public HotQuotaModel GetQuota(TravelSearchQModel qModel)
        {
            HotChannelsModel channelsModel = new HotChannelsModel();
            channelsModel.InformationNum = qModel.InformationCode;
            channelsModel.ChannelsType = qModel.ChannelsType;
            channelsModel = new HotChannelsService().GetChannels(channelsModel);
            HotQuotaModel quotaModel = new HotQuotaModel();
            quotaModel.Dates = qModel.Dates;
            quotaModel.ChannelsCode = channelsModel.ChannelsCode;
            return new HotQuotaService().GetQuota(quotaModel);

        }
        public List<PassengerModel> GetMemberPassengers(PassengerModel model)
        {
            return new VacationMemberService().GetMemberPassengers(model);
        }
        /// <summary>
        /// Fills a calendar of dates with available quota, price and special flag for every day on
        /// or after the bookable start date; earlier days are left as passed in.
        /// </summary>
        public List<NewDateCollection> GetPriceByDate(
            List<NewDateCollection> dateList,
            int channelsType,
            string informationCode)
        {
            HotInformationModel productModel = new HotInformationModel();
            productModel.InformationCode = informationCode;
            productModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(productModel);

            HotChannelsModel channelsModel = new HotChannelsModel();
            channelsModel.InformationNum = productModel.InformationCode;
            channelsModel.ChannelsType = channelsType;
            channelsModel = new HotChannelsService().GetChannels(channelsModel);
            DateTime perspective = DateTime.Now;
            if (GlobalContext.Current.LoginUserRoles.Where(a => a.RoleName.Contains("超级预订")).Count() > 0)
            {
                perspective = DBTools.GetSysDate();
            }
            else
            {
                // Example: AdvanceDays 2 means days before the database date plus two keep their
                // incoming values.
                perspective = DBTools.GetSysDate().AddDays(productModel.AdvanceDays);
            }
            foreach (NewDateCollection newDateCollection in dateList)
            {
                foreach (OneDayInformation oneDay in newDateCollection.list)
                {
                    if (oneDay.date >= Convertor.ToDateTime(perspective))
                    {
                        HotQuotaModel quotaModel = new HotQuotaModel();
                        quotaModel = new HotQuotaService().GetPriceAndQuotaByDate(Convert.ToDateTime(oneDay.date), channelsModel.ChannelsCode);
                        oneDay.Amount = quotaModel.AvailableQuota;
                        // Price is the adult sell price, reduced by the special price when the
                        // special flag is non-zero. Example: sell price 1000 and special price 200
                        // give 1000 with the flag at 0 and 800 otherwise.
                        oneDay.Price = quotaModel.IsSpecials == 0 ? quotaModel.AdultSellPrice : quotaModel.AdultSellPrice - quotaModel.SpecialsPrice;

                        oneDay.IsSpecials = quotaModel.IsSpecials;

                    }
                }
                // Every collection is tagged with the product code, including collections where no
                // day was updated.
                newDateCollection.Code = informationCode;
            }
            return dateList;
        }

        /// <summary>
        /// Returns the quota for one product, channel type and date; when no channel is found, a
        /// new empty HotQuotaModel with default values is returned instead.
        /// </summary>
        public HotQuotaModel GetOneTour(string date, string productCode, int channgelType)
        {
            HotQuotaModel model = new HotQuotaModel();

            HotChannelsModel channelsModel = new HotChannelsModel();
            channelsModel.InformationNum = productCode;
            channelsModel.ChannelsType = channgelType;
            channelsModel = new HotChannelsService().GetChannels(channelsModel);
            if (channelsModel != null)
            {
                model.ChannelsCode = channelsModel.ChannelsCode;
                // The time part of the parsed date is dropped so the lookup matches on the
                // calendar day only.
                model.Dates = Convert.ToDateTime(date).Date;
                model = new HotQuotaService().GetQuota(model);

                return model;
            }
            else
                return model;
        }

        public List<VtOrdersModel> GetMemberOrderByMemberId(VtOrdersModel model)
        {
            return new VTOrdersService().GetMemberOrderByMemberId(model);
        }

        public List<CrmDistributorsModel> GetParentDistributroByInfo(string info)
        {
            return new CrmDistributorsService().GetParentDistributroByInfo(info);
        }

        public List<EmployeeModel> GetEmployees(string info, string guid)
        {
            return new EmployeeService().GetEmployees(info, guid);
        }
    }
}
