/*
 * Keeps per-date quota rows (Hot_Quota) for sales channels: it reads them by channel, product and
 * date, works out starting prices, creates them in batches, edits them, and links each row to
 * resources (Hot_Quota_Resources) through QuotaCode = QuotaNum. Every method works through the
 * inherited _session, and changes persist only when SubmitChanges is called. AvailableQuota is
 * derived as BasicQuota + FloatingQuota − UsedQuota in AddBatchQuota and UpdateQuota. After that,
 * UpdateProductQuotaByDate and UpdateCancelProductQuotaDate shift seats between AvailableQuota and
 * UsedQuota. The read methods for buyers keep only rows with IsLock == true, and UpdateQuota may
 * clear that flag after checking resource prices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.BIZ.Proxy;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using System.Collections;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.Biz.Order;
 

 
using System.Data.Linq;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Core.Aop.Attribute;
namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// Service over Hot_Quota rows, mapping entities to HotQuotaModel and back with the core
    /// AutoMapper helpers.
    /// </summary>
    public class HotQuotaService : BaseService<Hot_Quota>
    {
        #region Quota 库存管理

        public IList<HotQuotaModel> GetInformationQuotaList(HotQuotaModel model)
        {
            IList<HotQuotaModel> list = new List<HotQuotaModel>();
            // Returns every locked row of the channel dated on or after model.Dates, ignoring time
            // of day, in ascending date order. The result is an empty list when nothing matches.
            var hotQuotaList = _session.GetAll().Where(a => a.ChannelsCode == model.ChannelsCode &&
                                                            a.Dates.Date >= model.Dates.Date &&
                                                             a.IsLock == true).OrderBy(a => a.Dates).ToList();

            BELTETRA.Core.AutoMapper.ToMapList<Hot_Quota, HotQuotaModel>(hotQuotaList, list);

            return list;
        }

        /// <summary>
        /// 根据查询条件查询产品库存信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="HModel"></param>
        /// <returns></returns>
        public IList<HotQuotaModel> GetInformationQuotaList(HotQuotaModel model, HotInformationModel HModel)
        {
            IList<HotQuotaModel> list = new List<HotQuotaModel>();
            // Same base filter as the single-argument overload, with optional departure-date and
            // adult-price filters added below. The query runs only once, at ToList.
            var quotaQuery = _session.GetAll().Where(a => a.ChannelsCode == model.ChannelsCode &&
                                                            a.Dates.Date >= model.Dates.Date &&
                                                             a.IsLock == true);
            // If either bound is given, the missing one is filled in and written back into HModel,
            // so the caller sees the defaults afterwards. A missing start becomes model.Dates. A
            // missing end becomes model.Dates plus two years. Both go through ToString and
            // Convert.ToDateTime, so they must parse in the current culture.
            if (!HModel.OutStartDateStr.IsNullOrEmpty() || !HModel.OutEndDateStr.IsNullOrEmpty())
            {
                if (HModel.OutStartDateStr.IsNullOrEmpty())
                    HModel.OutStartDateStr = model.Dates.Date.ToString();

                if (HModel.OutEndDateStr.IsNullOrEmpty())
                    HModel.OutEndDateStr = model.Dates.Date.AddYears(2).ToString();

                DateTime tempOutStartDate = Convert.ToDateTime(HModel.OutStartDateStr);
                DateTime tempOutEndDate = Convert.ToDateTime(HModel.OutEndDateStr);
                quotaQuery = quotaQuery.Where(a => a.Dates >= tempOutStartDate && a.Dates <= tempOutEndDate);
            }

            // Filters on AdultSellPrice only. With MinSellPrice "100" and no maximum, MaxSellPrice
            // becomes "9999999" and the range is 100..9999999. Both defaults are written back into
            // HModel as strings.
            if (!HModel.MinSellPrice.IsNullOrEmpty() || !HModel.MaxSellPrice.IsNullOrEmpty())
            {
                if (HModel.MinSellPrice.IsNullOrEmpty())
                    HModel.MinSellPrice = "0";

                if (HModel.MaxSellPrice.IsNullOrEmpty())
                    HModel.MaxSellPrice = "9999999";

                decimal tempMinSellPrice = Convert.ToDecimal(HModel.MinSellPrice);
                decimal tempMaxSellPrice = Convert.ToDecimal(HModel.MaxSellPrice);
                quotaQuery = quotaQuery.Where(c => c.AdultSellPrice >= tempMinSellPrice && c.AdultSellPrice <= tempMaxSellPrice);
            }

            var hotQuotaList = quotaQuery.OrderBy(a => a.Dates).ToList();
            BELTETRA.Core.AutoMapper.ToMapList<Hot_Quota, HotQuotaModel>(hotQuotaList, list);

            return list;
        }

        public decimal GetInformationStartPrice(HotQuotaModel model)
        {
            var modelList = _session.GetAll().Where(a => a.ChannelsCode == model.ChannelsCode && a.IsLock == true 
                                                        && a.Dates.Date >= model.Dates.Date).ToList();

            // The starting price is the smallest AdultSellPrice − SpecialsPrice over locked rows
            // from model.Dates onward. For rows (500, 50) and (480, 0) that gives min(450, 480) =
            // 450. Returns 0 when no row matches, so callers cannot tell "free" from "none".
            if (modelList.Count > 0)
                return modelList.Select(b => b.AdultSellPrice - b.SpecialsPrice).Min();
            else
                return 0;
        }

        /// <summary>
        /// 获取报价的最低价格
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public decimal GetInformationWStartPrice(HotQuotaModel model)
        {
            var modelList = _session.GetAll().Where(a => a.ChannelsCode == model.ChannelsCode && a.IsLock == true
                                                       && a.Dates.Date >= model.Dates.Date).ToList();

            // Same row set as GetInformationStartPrice, but takes the lowest StorePrice. It
            // returns 0 when nothing matches.
            if (modelList.Count > 0)
                return modelList.Select(b => b.StorePrice).Min();
            else
                return 0;
        }

        /// <summary>
        /// 根据库存代码查询信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HotQuotaModel GetQuota(HotQuotaModel qModel)
        {
            HotQuotaModel model = new HotQuotaModel();
            // Dates is compared exactly, time component included, unlike the .Date comparisons
            // elsewhere. Returns null when no row matches.
            var quotaModel = _session.Get(a => a.Dates == qModel.Dates && a.ChannelsCode == qModel.ChannelsCode);

            if (quotaModel == null)
            {
                return null;
            }
            else
            {
                BELTETRA.Core.AutoMapper.ToMap(quotaModel, model);
                return model;
            }

        }
        /// <summary>
        /// 根据参数查询产品的库存
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="dates"></param>
        /// <param name="channelType"></param>
        /// <returns></returns>
        public HotQuotaModel GetQuotaInfo(string productCode, DateTime dates, int channelType)
        {
            HotQuotaModel model = new HotQuotaModel();
            // Looks up the row through the channel's InformationNum and ChannelsType instead of
            // ChannelsCode, with exact Dates equality. Returns null when not found.
            var quotaModel = _session.Get(a => a.Dates == dates && a.Hot_Channels.InformationNum == productCode && a.Hot_Channels.ChannelsType == channelType);

            if (quotaModel == null)
            {
                return null;
            }
            else
            {
                BELTETRA.Core.AutoMapper.ToMap(quotaModel, model);
                return model;
            }
        }

        /// <summary>
        /// 获取指定日期，产品的库存数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int GetTourPerson(string productCode, DateTime dates)
        {
            // Adds up AvailableQuota over every channel of the product on that calendar day,
            // whatever the lock state. With no matching rows the sum is 0.
            int person = _session.GetAll(new Func<Hot_Quota, bool>(a => a.Dates.Date == dates.Date && a.Hot_Channels.InformationNum == productCode)).Sum(a => a.AvailableQuota);
            return person;
        }

        /// <summary>
        /// 根据日期查询门票的价格和库存
        /// </summary>
        /// <param name="date"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public HotQuotaModel GetPriceAndQuotaByDate(DateTime date, string code)
        {
            // Defaults returned when no locked row exists for the day: quota 0, prices 0 and
            // IsSpecials 1. A caller therefore sees "special, zero stock" instead of null.
            HotQuotaModel qModel = new HotQuotaModel() { AvailableQuota = 0, AdultSellPrice = new decimal(0), IsSpecials = 1, SpecialsPrice = new decimal(0) };

            // Only a row with IsLock == true is read. Just five fields are copied, so QuotaId and
            // other fields stay at their defaults.
            var quotaModel = _session.Get(a => a.Dates.Date == date.Date && a.ChannelsCode == code && a.IsLock == true);

            if (quotaModel != null)
            {
                qModel.AvailableQuota = quotaModel.AvailableQuota;
                qModel.IsSpecials = quotaModel.IsSpecials;
                qModel.QuotaCode = quotaModel.QuotaCode;
                qModel.AdultSellPrice = quotaModel.AdultSellPrice;
                qModel.SpecialsPrice = quotaModel.SpecialsPrice;
            }
            return qModel;
        }

        /// <summary>
        /// 批量添加产品的库存到系统
        ///   
        /// </summary>
        /// <param name="qModel"></param>
        [Transaction]
        public void AddBatchQuota(HotQuotaQModel qModel)
        {
            // [Transaction] wraps the whole batch. Each incoming model becomes one new Hot_Quota,
            // and the same SelResources list is linked to every one of them.
            foreach (var quoaModel in qModel.QuotaModels)
            {
                Hot_Quota quota = new Hot_Quota();
                BELTETRA.Core.AutoMapper.ToMap(quoaModel, quota);


                // Example: BasicQuota 20, FloatingQuota 5 and UsedQuota 3 give AvailableQuota 22.
                quota.AvailableQuota = quota.BasicQuota + quota.FloatingQuota - quota.UsedQuota;

                //默认给的一个值，防止报错.因为对象不允许为空.
                quota.QuotaCode = BELTETRA.Core.DBTools.GetSeqNo("55");

                // New rows start locked, which is the state the buyer-facing reads above require.
                quota.IsLock = true;

                //产品和资源的关系维护

                if (!qModel.SelResources.IsNullOrEmpty() && qModel.SelResources.Split(',').Count() > 0)
                {
                    // SelResources is a comma-separated list of resource numbers, and each entry
                    // becomes one link row. Each link gets its own code from the "59" sequence,
                    // the current user's LoginId and the database time from GetSysDate.
                    EntitySet<Hot_Quota_Resources> resourcesList = new EntitySet<Hot_Quota_Resources>();
                    foreach (var tempResources in qModel.SelResources.Split(','))
                    {
                        Hot_Quota_Resources resources = new Hot_Quota_Resources();
                        resources.Qutao_ResourceCode = BELTETRA.Core.DBTools.GetSeqNo("59");

                        resources.QuotaNum = quoaModel.QuotaCode;

                        resources.ResourceNum = tempResources;

                        resources.CreateBy = GlobalContext.Current.UserInfo.LoginId;

                        resources.CreateTime = _session.GetSysDate();

                        resourcesList.Add(resources);
                    }
                    quota.Hot_Quota_Resources = resourcesList;
                }

                _session.Add(quota);
            }

            // All rows and their links are sent in a single SubmitChanges after the loop.
            _session.SubmitChanges();
        }
        /// <summary>
        /// 通过频道编号获取所有产品日期
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<string> GetChannelsQuotaMonths(HotQuotaQModel qModel)
        {
            // Groups the channel's rows, locked or not, by year and month of Dates. Each group
            // yields one entry.
            var query = _session.GetAll()
                .Where(temp => temp.ChannelsCode.Equals(qModel.ChannelsCode))
                .GroupBy(temp => new { Year = temp.Dates.Year, Month = temp.Dates.Month }).Select(temp2 => new { temp2.Key, temp2 });
            IList<string> months = null;
            if (null != query)
            {
                months = new List<string>();
                foreach (var a in query)
                {
                    // Format is year, '-', month without a leading zero (month 3 gives "-3").
                    // SearchQuotasByMonth splits this same text back apart.
                    months.Add(a.Key.Year + "-" + a.Key.Month);
                }

            }

            return months;
        }
        /// <summary>
        /// 通过频道编号获取所有产品日期
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<HotQuotaModel> SearchQuotasByMonth(HotQuotaQModel qModel)
        {
            // Month must be in the "year-month" form produced by GetChannelsQuotaMonths. Fewer
            // than two parts makes temp1[1] throw.
            var temp1 = qModel.Month.Split('-');

            var query = _session.GetAll()
                                .Where(temp => temp.ChannelsCode.Equals(qModel.ChannelsCode) && temp.Hot_Channels.InformationNum.Equals(qModel.InformationCode) && temp.Dates.Year == Convertor.ToInt(temp1[0]) && temp.Dates.Month == Convertor.ToInt(temp1[1]))
                                .OrderBy(temp => temp.Dates);



            // Rows must match both ChannelsCode and the channel's InformationNum, and are returned
            // ordered by date, whatever the lock state.
            return query.ToList().ToModelList(new HotQuotaModel());

        }
        /// <summary>
        /// 更改产品库存信息
        /// </summary>
        /// <param name="model"></param>
        public void UpdateQuota(HotQuotaModel model)
        {
            // Loads the row by QuotaId and overwrites the editable fields from the model.
            // BasicQuota, UsedQuota, QuotaCode and Dates are not taken from the model.
            var quotaObj = _session.GetById(model.QuotaId);

            quotaObj.FloatingQuota = model.FloatingQuota;

            quotaObj.EarlyWarningQuota = model.EarlyWarningQuota;

            quotaObj.Mininum = model.Mininum;

            quotaObj.StorePrice = model.StorePrice;

            quotaObj.AdultCostPrice = model.AdultCostPrice;

            quotaObj.AdultSellPrice = model.AdultSellPrice;


            quotaObj.ChildCostPrice = model.ChildCostPrice;

            quotaObj.ChileSellPrice = model.ChileSellPrice;

            quotaObj.IsOccupiedQuota = model.IsOccupiedQuota;

            quotaObj.Tip = model.Tip;

            quotaObj.SingleRoom = model.SingleRoom;
            quotaObj.IsSpecials = model.IsSpecials;
            // SpecialsPrice is kept only when IsSpecials is 1, and any other flag stores 0.
            quotaObj.SpecialsPrice = model.IsSpecials == 1 ? model.SpecialsPrice : new decimal(0);
            quotaObj.PayTimeLimit = model.PayTimeLimit;
            quotaObj.IsLeaderQuota = model.IsLeaderQuota;
            //在修改时正式计算可用库存 = 基础库存 + 浮动库存-已住店库存
            quotaObj.AvailableQuota = quotaObj.BasicQuota + quotaObj.FloatingQuota - quotaObj.UsedQuota;


            //维护产品的结算价和该产品所有的资源的结算价的关系

            if (quotaObj.Hot_Quota_Resources.Count > 0)
            {
                //获取当前产品关联的资源的总结算价
                var channelModel = _session.GetAll<Hot_Channels>().Where(a => a.ChannelsCode == quotaObj.ChannelsCode).FirstOrDefault();

                // Reads the channel and its product to find the product Type. Both results go
                // through ToMap into fresh models.
                HotChannelsModel channelModel2 = new HotChannelsModel();
                BELTETRA.Core.AutoMapper.ToMap(channelModel, channelModel2);

                var informationModel = _session.GetAll<Hot_Information>().Where(a => a.InformationCode == channelModel2.InformationNum).FirstOrDefault();

                HotInformationModel informationModel2 = new HotInformationModel();

                BELTETRA.Core.AutoMapper.ToMap(informationModel, informationModel2);

                // For product Types 2 and 3, the row is unlocked when none of its linked resources
                // has a ResourcesType other than 8.
                if (informationModel2.Type == 2 || informationModel2.Type == 3)
                {
                    //获取正式住店人时才会用到的相关产品资源
                    var temps = _session.GetAll<Hot_Quota_Resources>().Where(a => a.QuotaNum == quotaObj.QuotaCode && a.Hot_Resources.ResourcesType != 8);

                    if (temps.Count() == 0)
                    {
                        quotaObj.IsLock = false;
                    }
                }

                // Whenever links exist, the cost prices sent in the model are replaced. Adult cost
                // becomes the sum of the resources' ReservePrice, and child cost the sum of
                // ChildrenPrice, with null counted as 0.
                quotaObj.AdultCostPrice = quotaObj.Hot_Quota_Resources.Sum(a => a.Hot_Resources.ReservePrice);
                quotaObj.ChildCostPrice = quotaObj.Hot_Quota_Resources.Sum(a => a.Hot_Resources.ChildrenPrice == null ? 0 : a.Hot_Resources.ChildrenPrice.Value);

                //维护产品的结算价/资源的结算价/产品结算价
                //如果资源的结算小于当前设置的产品的结算价，那么会将当前产品的是否锁库存的字段置为锁库存；
                if (quotaObj.AdultCostPrice > quotaObj.AdultSellPrice || quotaObj.ChildCostPrice > quotaObj.ChileSellPrice)
                {
                    // Example: ReservePrice 300 + 250 gives adult cost 550. With AdultSellPrice
                    // 500 the row is unlocked. This method only ever clears IsLock and never sets
                    // it to true.
                    quotaObj.IsLock = false;
                }
            }
            else
            {
                // A row without linked resources gets zero costs and is always unlocked.
                quotaObj.AdultCostPrice = 0;
                quotaObj.ChildCostPrice = 0;
                quotaObj.IsLock = false;
            }

            _session.SubmitChanges();

            // The saved entity is mapped back into the caller's model, so it receives the
            // recomputed quota, costs and lock flag.
            BELTETRA.Core.AutoMapper.ToMap(quotaObj, model);
        }


        /// <summary>
        /// 根据Code查询信息明细
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HotQuotaModel GetQuotaInfo(HotQuotaModel model)
        {
            // Fills and returns the same model instance passed in, using QuotaId as the key.
            var quotaObj = _session.GetById(model.QuotaId);

            BELTETRA.Core.AutoMapper.ToMap(quotaObj, model);

            return model;
        }

        /// <summary>
        /// 保存产品的资源信息
        /// </summary>
        /// <param name="qModel"></param>
        [Transaction]
        public int SaveQuotaResources(HotQuotaQModel qModel)
        {
            // Adds links without removing existing ones. Each code in SelResources adds a new row
            // whether or not that resource is already linked.
            var quotaObj = _session.GetAll().Where(a => a.QuotaCode.Equals(qModel.QuotaCode)).FirstOrDefault();
            if (null != quotaObj)
            {
                if (!qModel.SelResources.IsNullOrEmpty() && qModel.SelResources.Split(',').Count() > 0)
                {
                    EntitySet<Hot_Quota_Resources> resourcesList = new EntitySet<Hot_Quota_Resources>();
                    foreach (var tempResources in qModel.SelResources.Split(','))
                    {
                        Hot_Quota_Resources resources = new Hot_Quota_Resources();
                        resources.Qutao_ResourceCode = BELTETRA.Core.DBTools.GetSeqNo("59");

                        resources.QuotaNum = quotaObj.QuotaCode;

                        resources.ResourceNum = tempResources;

                        resources.CreateBy = GlobalContext.Current.UserInfo.LoginId;

                        resources.CreateTime = _session.GetSysDate();

                        resourcesList.Add(resources);
                    }
                    // Links are appended to the entity's set when it exists. Otherwise the new set
                    // is attached.
                    if (null == quotaObj.Hot_Quota_Resources)
                        quotaObj.Hot_Quota_Resources = resourcesList;
                    else
                        quotaObj.Hot_Quota_Resources.AddRange(resourcesList);
                }

                _session.SubmitChanges();

                // Returns 1 whenever the quota code exists, even if SelResources was empty.
                // Returns 0 when no row has that code.
                return 1;

            }
            return 0;
        }
        /// <summary>
        /// 获取线路关联的资源的库存信息
        /// 
        /// 根据换日期 和 线路编号 以及 资源代码查询 到 当日线路资源库存
        /// 
        /// </summary>
        /// <param name="plandate"></param>
        /// <param name="routeid"></param>
        /// <param name="channeltype"></param>
        /// <returns></returns>
        public HotQuotaModel GetPlayNum(string plandate, string routeid, int channeltype)
        {
            HotQuotaModel model = new HotQuotaModel();
            // Matches by product number, channel type and calendar day, with plandate parsed by
            // Convert.ToDateTime.
            Hot_Quota quotaObj = _session.Get(q => q.Hot_Channels.InformationNum == routeid &&
                                                                            q.Hot_Channels.ChannelsType == channeltype &&
                                                                            q.Dates.Date == Convert.ToDateTime(plandate).Date);

            // Unlike GetQuota and GetQuotaInfo, a miss returns an empty model instead of null.
            if (null == quotaObj)
                return model;

            BELTETRA.Core.AutoMapper.ToMap(quotaObj, model);

            return model;
        }

        /// <summary>
        /// 锁定/解锁库存
        /// 
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public HotQuotaModel UpdateQuotaIsLock(int id, int value)
        {
            var quotaObj = _session.GetById(id);

            // A value of 0 unlocks the row, and any other value locks it. The saved entity is
            // returned as a new model.
            quotaObj.IsLock = value == 0 ? false : true;

            _session.SubmitChanges();

            return BELTETRA.Core.AutoMapper.ToMap(quotaObj, new HotQuotaModel());
        }

        /// <summary>
        /// 检查状态是否是可用状态，并且库存对象是否存在
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public int CheckIsValidQuota(HotQuotaQModel qModel)
        {

            // Counts the channel's rows that fall in the departure pattern described by
            // QuotaModel.
            var quotaList = _session.GetAll().Where(temp => temp.ChannelsCode.Equals(qModel.QuotaModel.ChannelsCode));
            if (qModel.QuotaModel.DepartureType.Equals("1"))
            {
                // DepartureType "1" is an inclusive date range. "2" is the same range limited to
                // the weekdays in WeekDays, as decoded by ConvertGetWeekOfDay.
                quotaList = quotaList.Where(a => a.Dates >= qModel.QuotaModel.StartDate.Value &&
                                                a.Dates <= qModel.QuotaModel.EndDate.Value);
            }
            else if (qModel.QuotaModel.DepartureType.Equals("2"))
            {
                DayOfWeek[] dayOfWeekArray = ConvertGetWeekOfDay(qModel.QuotaModel.WeekDays);

                quotaList = quotaList.Where(a => a.Dates >= qModel.QuotaModel.StartDate.Value &&
                                                 a.Dates <= qModel.QuotaModel.EndDate.Value
                                                 && dayOfWeekArray.Contains(a.Dates.DayOfWeek));
            }
            else if (qModel.QuotaModel.DepartureType.Equals("3"))
            {
                // DepartureType "3" matches an explicit comma-separated list of dates. Contains
                // compares full DateTime values, so a stored time of day must match exactly. An
                // empty list, or any other DepartureType, counts every row of the channel.
                if (!qModel.ZDOutDateStr.IsNullOrEmpty())
                {
                    List<DateTime> dateArray = new List<DateTime>();

                    foreach (var tempDate in qModel.ZDOutDateStr.Split(','))
                    {
                        dateArray.Add(DateTime.Parse(tempDate));
                    }

                    quotaList = quotaList.Where(a => dateArray.Contains(a.Dates));
                }

            }
            // A count of 0 means no row of the channel falls in the requested pattern.
            return quotaList.ToList().Count();
        }
        /// <summary>
        /// 删除产品对应的资源信息
        /// </summary>
        /// <param name="model"></param>
        public int DeleteQuotaResource(HotQuotaResourcesModel model)
        {
            // Finds the first link between this resource number and quota code, and returns 0 if
            // there is none.
            var query = _session.GetAll<Hot_Quota_Resources>().Where(a => a.ResourceNum.Equals(model.ResourceNum) && a.QuotaNum.Equals(model.QuotaNum)).FirstOrDefault();

            if (null != query)
            {
                // The link is reloaded by its id before deletion, and a single link is removed per
                // call.
                var t = _session.GetById<Hot_Quota_Resources>(query.Quota_ResourceId);

                _session.DeleteBy<Hot_Quota_Resources>(t);
                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// 根据库存代码查询信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HotQuotaModel GetQuotaByCode(HotQuotaModel model)
        {

            // Maps the first row with that QuotaCode into the caller's model, and returns the same
            // instance.
            var query = _session.GetAll().Where(temp => temp.QuotaCode.Equals(model.QuotaCode));
            if (null != query)
                BELTETRA.Core.AutoMapper.ToMap(query.FirstOrDefault(), model);

            return model;
        }
        /// <summary>
        /// 通过频道编号获取所有产品日期
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<HotQuotaModel> SearchQuotasByChannelsCode(HotChannelsModel channelsModel)
        {
            // Every row of the channel ordered by date, without any lock filter.
            var query = _session.GetAll()
                                .Where(temp => temp.ChannelsCode.Equals(channelsModel.ChannelsCode))
                                .OrderBy(temp => temp.Dates);
            return query.ToList().ToModelList(new HotQuotaModel());
        }

        /// <summary>
        /// Deletes one quota row by QuotaId and commits at once.
        /// </summary>
        public void BathDeleteQuota(HotQuotaModel model)
        {
            _session.Delete(model.QuotaId);

            _session.SubmitChanges();
        }

        /// <summary>
        /// Replaces the quota's links: the existing ones are queued for deletion, then the new list
        /// is attached. One SubmitChanges applies both steps. An empty SelResources leaves the
        /// quota with no links.
        /// </summary>
        public void BathSaveQuotaResources(HotQuotaQModel qModel)
        {
            var quotaObj = _session.GetAll().Where(a => a.QuotaCode.Equals(qModel.QuotaCode)).FirstOrDefault();
            if (null != quotaObj)
            {
                var t = _session.GetAll<Hot_Quota_Resources>().Where(a => a.QuotaNum.Equals(qModel.QuotaCode));

                if (null != t)
                {
                    _session.DeleteBatch<Hot_Quota_Resources>(t);
                }
                if (!qModel.SelResources.IsNullOrEmpty() && qModel.SelResources.Split(',').Count() > 0)
                {
                    EntitySet<Hot_Quota_Resources> resourcesList = new EntitySet<Hot_Quota_Resources>();
                    foreach (var tempResources in qModel.SelResources.Split(','))
                    {
                        Hot_Quota_Resources resources = new Hot_Quota_Resources();
                        resources.Qutao_ResourceCode = BELTETRA.Core.DBTools.GetSeqNo("59");

                        resources.QuotaNum = quotaObj.QuotaCode;

                        resources.ResourceNum = tempResources;

                        resources.CreateBy = GlobalContext.Current.UserInfo.LoginId;

                        resources.CreateTime = _session.GetSysDate();

                        resourcesList.Add(resources);
                    }
                    quotaObj.Hot_Quota_Resources = resourcesList;
                }

                _session.SubmitChanges();

            }
        }

        public bool GetAllQuota(string informationcode)
        {
            // True when any row of the product, on any channel or date, has IsSpecials 1.
            var query = _session.GetAll().Where(a => a.Hot_Channels.InformationNum == informationcode && a.IsSpecials == 1).ToList();
            if (query.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取产品和资源关联关系的月份
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<string> GetProductRelationResourceQuotaMonths(HotQuotaQModel qModel)
        {
            var quotaRelation = _session.GetAll<Hot_Quota>();
            var resources = _session.GetAll<Hot_Quota_Resources>();
            // Joins quotas to links on QuotaCode = QuotaNum and keeps those of the channel linked
            // to ResourcesCode. Month keys are built in the same "year-month" form as
            // GetChannelsQuotaMonths.
            var query = (from hotQuota in quotaRelation
                         join resource in resources
                         on hotQuota.QuotaCode equals resource.QuotaNum
                         where hotQuota.ChannelsCode.Equals(qModel.ChannelsCode) && resource.ResourceNum.Equals(qModel.ResourcesCode)
                         select new
                         {
                             temp = hotQuota,
                             a = resource
                         }).GroupBy(temp => new { Year = temp.temp.Dates.Year, Month = temp.temp.Dates.Month }, temp => temp.temp).Select(temp2 => new { temp2.Key, temp2 });

            IList<string> months = null;

            if (null != query)
            {
                months = new List<string>();
                foreach (var a in query)
                {
                    months.Add(a.Key.Year + "-" + a.Key.Month);
                }

            }

            return months;

        }

        /// <summary>
        /// 查询产品和资源关联关系的信息
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public IList<HotQuotaModel> SearchProductRelationResourcesQuotaDetailByMonth(HotQuotaQModel qmodel)
        {
            // Month must be in the "year-month" text form produced above, and is split into year
            // and month.
            var temp1 = qmodel.Month.Split('-');

            var quotaRelation = _session.GetAll<Hot_Quota>();
            var resources = _session.GetAll<Hot_Quota_Resources>();
            var query = (from hotQuota in quotaRelation
                         join resource in resources
                         on hotQuota.QuotaCode equals resource.QuotaNum
                         where hotQuota.ChannelsCode.Equals(qmodel.ChannelsCode) && resource.ResourceNum.Equals(qmodel.ResourcesCode) && hotQuota.Dates.Year == Convertor.ToInt(temp1[0]) && hotQuota.Dates.Month == Convertor.ToInt(temp1[1])
                         select new
                         {
                             temp = hotQuota,
                             a = resource
                         }).OrderBy(temp2 => temp2.temp.Dates).Select(temp4 => temp4.temp);

            // Each matching link row yields one quota entry, ordered by date.
            return query.ToList().ToModelList(new HotQuotaModel());

        }

        /// <summary>
        /// 是否可用（可售）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string SearchQuotaByChannelCode(HotQuotaModel model)
        {
            // Returns the text "true" or "false" instead of a bool, based on whether the channel
            // has any row at all, locked or not.
            var quotaObj = _session.GetAll<Hot_Quota>().Where(a => a.ChannelsCode == model.ChannelsCode).ToList();

            if (quotaObj != null && quotaObj.Count() > 0)
            {
                return "true";
            }
            else
            {
                return "false";
            }
        }


        /// <summary>
        /// 转换发班日期
        /// </summary>
        /// <param name="weekdays"></param>
        /// <returns></returns>
        private DayOfWeek[] ConvertGetWeekOfDay(string weekdays)
        {
            // Turns a comma-separated list of weekday numbers into DayOfWeek values, one per entry
            // in the same order.
            string[] weekArray = weekdays.Split(',');
            DayOfWeek[] weekDays = new DayOfWeek[weekArray.Length];

            for (int i = 0; i < weekArray.Length; i++)
            {
                switch (weekArray[i])
                {
                    case "1":
                        weekDays[i] = DayOfWeek.Monday;
                        break;
                    case "2":
                        weekDays[i] = DayOfWeek.Tuesday;
                        break;
                    case "3":
                        weekDays[i] = DayOfWeek.Wednesday;
                        break;
                    case "4":
                        weekDays[i] = DayOfWeek.Thursday;
                        break;
                    case "5":
                        weekDays[i] = DayOfWeek.Friday;
                        break;
                    case "6":
                        weekDays[i] = DayOfWeek.Saturday;
                        break;
                    // Any entry other than "1".."6" maps to Sunday, so "1,6,7" gives Monday,
                    // Saturday, Sunday.
                    default:
                        weekDays[i] = DayOfWeek.Sunday;
                        break;
                }
            }
            return weekDays;
        }

        /// <summary>
        /// 根据出团确认表更新相应产品的库存信息
        /// </summary>
        /// <param name="quotaCode"></param>
        /// <param name="date"></param>
        /// <param name="personNum"></param>
        public void UpdateProductQuotaByDate(string quotaCode, DateTime date, int personNum)
        {
            // Finds the row by code and calendar day. personNum seats move from AvailableQuota to
            // UsedQuota in one commit.
            var quotaModel = _session.Get<Hot_Quota>(a => a.QuotaCode == quotaCode && a.Dates.Date == date.Date);

            quotaModel.AvailableQuota = quotaModel.AvailableQuota - personNum;
            quotaModel.UsedQuota = quotaModel.UsedQuota + personNum;

            _session.SubmitChanges();
        }


        /// <summary>
        /// 取消出团确认时增加相应产品的库存
        /// </summary>
        /// <param name="quotaCode"></param>
        /// <param name="date"></param>
        /// <param name="personNum"></param>
        public int UpdateCancelProductQuotaDate(string quotaCode, DateTime date, int personNum, int childNum)
        {
            var quotaModel = _session.Get<Hot_Quota>(a => a.QuotaCode == quotaCode && a.Dates.Date == date.Date);

            //如果产品占用的库存 = 成人数 + 儿童数
            if (quotaModel.IsOccupiedQuota == 1)
            {
                // IsOccupiedQuota 1: both adults and children held seats, so the full personNum is
                // returned to AvailableQuota.
                quotaModel.AvailableQuota = quotaModel.AvailableQuota + personNum;
                quotaModel.UsedQuota = quotaModel.UsedQuota - personNum;
            }
            else if (quotaModel.IsOccupiedQuota == 0)
            {
                // IsOccupiedQuota 0: only adults held seats. With personNum 5 and childNum 2,
                // available rises by 3 and used falls by 3. Any other flag value changes nothing.
                quotaModel.AvailableQuota = quotaModel.AvailableQuota + (personNum - childNum);
                quotaModel.UsedQuota = quotaModel.UsedQuota - (personNum - childNum);
            }


            _session.SubmitChanges();

            // Returns the flag so the caller knows which of the two rules was applied.
            return quotaModel.IsOccupiedQuota;
        }

        /// <summary>
        /// 更变所有同一天&&同一频道的pc预报名
        /// </summary>
        /// <param name="quotaCode"></param>
        /// <param name="date"></param>
        /// <param name="personNum"></param>
        public void UpdateProductOutDatesAllChannelsMininum(HotQuotaModel model)
        {
            // Sets the same Mininum on every row of the product on that exact Dates value, across
            // all its channels.
            List<Hot_Quota> quotaModelList = _session.GetAll().Where(a => a.Hot_Channels.InformationNum.Equals(model.InformationNum) && a.Dates == model.Dates)
                .ToList();

            if (quotaModelList.Count > 0)
            {
                foreach (Hot_Quota quotaModel in quotaModelList)
                {
                    quotaModel.Mininum = model.Mininum;
                }

                _session.SubmitChanges();
            }
        }

        public int IsPrompt(string productCode, int ChannelsType, DateTime OutDate)
        {
            // Looks up the row by calendar day, channel type and product.
            var query = _session.Get(a => a.Dates == OutDate.Date && a.Hot_Channels.ChannelsType == ChannelsType && a.Hot_Channels.InformationNum == productCode);
            if (query == null)
                return 0;

            var availablequota = query.AvailableQuota;//可用库存
            var earlyWarningQuota = query.EarlyWarningQuota;//预警库存

            // Returns 0 when no row exists or when stock is at or below the warning level
            // (available 5, warning 5 gives 0). Returns 1 only when stock is strictly above it.
            if (availablequota <= earlyWarningQuota)
                return 0;
            else
                return 1;
        }

        public int GetQuotaCountByMonths(int monthId, string productId, int channelsType, int yearId, int advanceDays)
        {
            int count = 0;

            // Starts from the database time.
            DateTime startDate = BELTETRA.Core.DBTools.GetSysDate();

            //非超级预订需按提前天数推迟可购买日期
            if (GlobalContext.Current.LoginUserRoles.Where(a => a.RoleName.Contains("超级预订")).Count() <= 0)
                startDate = startDate.AddDays(advanceDays);

            // Counts the product's rows for that channel type, year and month whose day is
            // strictly after startDate. For users without a role name containing "超级预订",
            // advanceDays 3 means only rows four or more days after today count.
            var quotaList = _session.GetAll(new Func<Hot_Quota, bool>(a => a.Dates.Month == monthId &&
                                                         a.Dates.Year == yearId &&
                                                         a.Hot_Channels.ChannelsType == channelsType &&
                                                         a.Hot_Channels.Hot_Information.InformationCode == productId &&
                                                         a.Dates.Date > startDate.Date));

            count = quotaList.Count();

            return count;

        }


        /// <summary>
        /// 根据产品Code查询对应默认的频道code
        /// </summary>
        /// <param name="HotInfoModel"></param>
        /// <returns></returns>
        public string GetQuotaCodeByInformationCode(HotInformationModel HotInfoModel)
        {
            // Returns the code of the first row found for the product, on any channel, or null
            // when the product has no rows.
            var quotaInfo = _session.GetAll<Hot_Quota>().Where(a => a.Hot_Channels.Hot_Information.InformationCode == HotInfoModel.InformationCode).FirstOrDefault();

            if (null != quotaInfo)
                return quotaInfo.QuotaCode;
            else
                return null;
        }
        #endregion

    }
}
