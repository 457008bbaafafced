/*
 * Coordinates quota (配额) work for a product's sales channels: per-date quotas, the resources
 * attached to them, tour groups generated from them and one operation-history entry per change.
 * Read methods forward to ResourceService, HotQuotaService, HotChannelsService and related
 * services. Write methods follow one order: change quota data, recompute the channel's quota value
 * with ReSetQuotaValue where needed, set the product's specials flag, generate or refresh tours
 * through AddProductTours, then log through AddProductOperateHistory. Services are created per
 * call and the class holds no state.
 */
using BELTETRA.Core;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using System;
using global::System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.GroupManager;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    /// <summary>
    /// 配额业务操作类
    /// </summary>
    public class HotQuotaManagerService
    {
        #region 配额资源相关的操作

        /// <summary>
        /// 查询配额资源分页列表
        /// </summary>
        /// <param name="qModel">查询模型</param>
        /// <param name="xmlPath">xml存储路径</param>
        /// <returns>配额资源分页列表</returns>
        public PagedList<HotResourcesModel> GetPagedResourceList(ResourceQModel qModel, string xmlPath)
        {
            return new ResourceService().GetPagedResourceList(qModel,xmlPath);
        }

        /// <summary>
        /// 搜索配额资源列表
        /// </summary>
        /// <param name="qModel">查询模型</param>
        /// <param name="xmlPath">xml存储路径</param>
        /// <returns>配额资源分页列表</returns>
        public PagedList<HotResourcesModel> SearchQuotaResourceList(ResourceQModel qModel, string xmlPath)
        {
            return new ResourceService().SearchQuotaResourceList(qModel, xmlPath);
        }

        /// <summary>
        /// 删除配额资源
        /// </summary>
        /// <param name="model">配额资源Model</param>
        /// <returns>返回成功或者失败的标学</returns>
        [TransactionAttribute]
        public int DeleteQuotaResource(HotQuotaResourcesModel model)
        {
            // The resource is deleted first, then the quota is re-read by model.QuotaNum and
            // written back through UpdateQuota so it reflects the removal; the delete's result
            // code is what the method returns.
            int res = new HotQuotaService().DeleteQuotaResource(model);

            //更新配额中的燃料值和机位数
            HotQuotaModel quotaModel = new HotQuotaService().GetQuotaByCode(new HotQuotaModel() { QuotaCode = model.QuotaNum });
            new HotQuotaService().UpdateQuota(quotaModel);

            //添加产品操作记录
            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = quotaModel.ChannelsCode }, "删除了一条" + quotaModel.Dates.ToDateFormat() + "配额的资源");

            return res;
        }
        /// <summary>
        /// 搜索添加配额资源列表
        /// </summary>
        /// <param name="qModel">查询模型</param>
        /// <param name="xmlPath">xml存储路径</param>
        /// <returns>配额资源分页列表</returns>
        public PagedList<HotResourcesModel> SearchAddQuotaResourceList(ResourceQModel qModel, string xmlPath)
        {
            return new ResourceService().SearchAddQuotaResourceList(qModel, xmlPath);
        }

        /// <summary>
        /// 检查配额资源是否存在
        /// </summary>
        /// <param name="qmodel">配额资源查询模型</param>
        /// <returns>配额资源是否存在</returns>
        public bool CheckQuotaResource(ResourceQModel qmodel)
        {
            return new ResourceService().CheckQuotaResource(qmodel);
        }
        /// <summary>
        /// 配额资源-检查某个资源是否存在以及可用
        /// </summary>
        /// <param name="model">配额模型</param>
        /// <returns>是否存在</returns>
        public bool CheckQuotaResourceById(HotQuotaModel model)
        {
            //获得配额信息
            HotQuotaModel quotaModel = new HotQuotaService().GetQuotaInfo(model);
            // The caller's model is first resolved to the stored quota, so only that quota's
            // QuotaCode reaches the resource check.
            ResourceQModel qModel = new ResourceQModel() { QuotaCode = quotaModel.QuotaCode };
            return new ResourceService().CheckQuotaResourceById(qModel);
        }
        #endregion

        #region 配额相关的操作

        /// <summary>
        /// 批量添加配额
        /// </summary>
        /// <param name="qModel">批量添加配额查询模型</param>
        [TransactionAttribute]
        public void AddBatchQuota(HotQuotaQModel qModel)
        {
            // One quota is built per departure date from the template qModel.QuotaModel, all are
            // saved in one batch, and then the follow-up steps run; an unrecognised DepartureType
            // leaves the list empty, so nothing is saved, regenerated or logged.
            IList<HotQuotaModel> QuotaModels = new List<HotQuotaModel>();
            HotQuotaModel waitingQuotaModel = qModel.QuotaModel;
            string logRemarks = "";
            //出发类型（2,代表是按每周出发，1代表每天出发,3代表自定义）
            if (waitingQuotaModel.DepartureType.Equals("2"))
            {
                // Weekly mode walks every day from StartDate to EndDate inclusive and keeps only
                // the days whose DayOfWeek number appears in WeekDays.
                DateTime tempStartDate = waitingQuotaModel.StartDate.Value;
                string[] weekDays = waitingQuotaModel.WeekDays.Split(',');
                do
                {
                    // DayOfWeek converts to 0 for Sunday through 6 for Saturday and is compared as
                    // a string, so WeekDays "1,3" selects Mondays and Wednesdays; over a
                    // Monday-to-Sunday range that yields two quotas. An entry with a space such as
                    // " 3" matches nothing.
                    if (weekDays.Contains(Convert.ToInt32(tempStartDate.DayOfWeek).ToString()))
                    {
                        HotQuotaModel hotQuotaModel = new HotQuotaModel();
                        //将值赋给添加的实体
                        AutoMapper.ToMap<HotQuotaModel, HotQuotaModel>(waitingQuotaModel, hotQuotaModel);
                        hotQuotaModel.Dates = tempStartDate;
                        // The special price is kept only when IsSpecials is 1; any other value
                        // stores 0.
                        hotQuotaModel.SpecialsPrice = hotQuotaModel.IsSpecials == 1 ? hotQuotaModel.SpecialsPrice : 0;
                        QuotaModels.Add(hotQuotaModel);
                    }
                    // The do-while body runs at least once, so the start date is considered even
                    // when it is later than EndDate; the comparison also includes the time of day.
                    tempStartDate = tempStartDate.AddDays(1);
                } while (tempStartDate.CompareTo(waitingQuotaModel.EndDate) <= 0);
                logRemarks = "批量添加" + waitingQuotaModel.StartDate.ToDateFormat() + " 至 " + waitingQuotaModel.EndDate.ToDateFormat() + "范围内的每周" + waitingQuotaModel.WeekDays + "的配额";
            }
            else if (waitingQuotaModel.DepartureType.Equals("1"))
            {
                // Daily mode adds one quota per day, both ends included: a start and end three
                // days apart produce four quotas.
                DateTime tempStartDate = waitingQuotaModel.StartDate.Value;
                do
                {
                    //获得配额的值并添加到数据库
                    HotQuotaModel hotQuotaModel = new HotQuotaModel();
                    //将值赋给添加的实体
                    AutoMapper.ToMap<HotQuotaModel, HotQuotaModel>(waitingQuotaModel, hotQuotaModel);
                    hotQuotaModel.Dates = tempStartDate;
                    hotQuotaModel.SpecialsPrice = hotQuotaModel.IsSpecials == 1 ? hotQuotaModel.SpecialsPrice : 0;
                    QuotaModels.Add(hotQuotaModel);
                    tempStartDate = tempStartDate.AddDays(1);
                } while (tempStartDate.CompareTo(waitingQuotaModel.EndDate) <= 0);
                logRemarks = "批量添加" + waitingQuotaModel.StartDate.ToDateFormat() + " 至 " + waitingQuotaModel.EndDate.ToDateFormat() + "范围内的每天的配额";
            }
            else if (waitingQuotaModel.DepartureType.Equals("3"))
            {
                // Custom mode takes explicit dates from ZDOutDateStr; each comma-separated entry
                // must parse with DateTime.Parse, so an empty entry, for example after a trailing
                // comma, throws FormatException. Repeated dates are not removed here.
                string[] datesArray = qModel.ZDOutDateStr.Trim().Split(',');
                for (int i = 0; i < datesArray.Length; i++)
                {
                    HotQuotaModel hotQuotaModel = new HotQuotaModel();
                    //将值赋给添加的实体
                    AutoMapper.ToMap<HotQuotaModel, HotQuotaModel>(waitingQuotaModel, hotQuotaModel);
                    hotQuotaModel.Dates = DateTime.Parse(datesArray[i]);
                    hotQuotaModel.SpecialsPrice = hotQuotaModel.IsSpecials == 1 ? hotQuotaModel.SpecialsPrice : 0;
                    QuotaModels.Add(hotQuotaModel);
                }
                logRemarks = "添加了" + qModel.ZDOutDateStr + "的配额";
            }
            

            if (QuotaModels.Count > 0)
            {
                qModel.QuotaModels = QuotaModels;
                // qModel carries the generated list into the batch insert.
                new HotQuotaService().AddBatchQuota(qModel);

                //重置价格
                new HotChannelsService().ReSetQuotaValue(new HotChannelsModel() { ChannelsCode = waitingQuotaModel.ChannelsCode, InformationNum = qModel.InformationCode });
                // When this batch is special the product is marked special; otherwise the
                // GetAllQuota result for the product decides between updateProductSpecials and
                // updateProductNoSpecials.
                if (waitingQuotaModel.IsSpecials == 1 )
                {
                    //更改产品特价的状态
                    new ProductBaseInfoService().updateProductSpecials(qModel.InformationCode);
                }
                else
                {
                    if (new HotQuotaService().GetAllQuota(qModel.InformationCode))
                    {
                        new ProductBaseInfoService().updateProductSpecials(qModel.InformationCode);
                    }
                    else
                    {
                        new ProductBaseInfoService().updateProductNoSpecials(qModel.InformationCode);
                    }
                }
                //生成产品对应的团
                AddProductTours(new HotInformationModel() { InformationCode = qModel.InformationCode, QuotaModels = QuotaModels });

                // The log line is attributed to the template's ChannelsCode.
                AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = waitingQuotaModel.ChannelsCode }, logRemarks);
            }
        }
        /// <summary>
        /// 获得渠道的配额的月份列表
        /// </summary>
        /// <param name="qModel">配额查询模型</param>
        /// <returns>月份列表</returns>
        public IList<string> GetChannelsQuotaMonths(HotQuotaQModel qModel)
        {
            return new HotQuotaService().GetChannelsQuotaMonths(qModel);
        }

        /// <summary>
        /// 按月份查询渠道下的配额
        /// </summary>
        /// <param name="qModel">配额查询模型</param>
        /// <returns>配额列表</returns>
        public IList<HotQuotaModel> SearchQuotasByMonth(HotQuotaQModel qModel)
        {

            return new HotQuotaService().SearchQuotasByMonth(qModel);
        }
        /// <summary>
        /// 更改配额信息
        /// </summary>
        /// <param name="model">配额模型</param>
        [TransactionAttribute]
        public void UpdateQuota(HotQuotaModel model)
        {
            // Runs the same sequence as the tail of AddBatchQuota for one quota: save, reset the
            // channel value, set the specials flag, regenerate the tour for this date, then log.
            new HotQuotaService().UpdateQuota(model);
            //重置价格
            new HotChannelsService().ReSetQuotaValue(new HotChannelsModel() { ChannelsCode = model.ChannelsCode, InformationNum = model.InformationNum });
            
            if (model.IsSpecials == 1)
            {
                //更改产品特价的状态
                new ProductBaseInfoService().updateProductSpecials(model.InformationNum);
            }
            else
            {
                if (new HotQuotaService().GetAllQuota(model.InformationNum))
                {
                    new ProductBaseInfoService().updateProductSpecials(model.InformationNum);
                }
                else
                {
                    new ProductBaseInfoService().updateProductNoSpecials(model.InformationNum);
                }
            }

            //生成产品对应的团
            IList<HotQuotaModel> QuotaModels= new List<HotQuotaModel>();
            // AddProductTours takes a list, so the single quota is wrapped in one.
            QuotaModels.Add(model);
            AddProductTours(new HotInformationModel() { InformationCode = model.InformationNum, QuotaModels = QuotaModels });


            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = model.ChannelsCode }, "修改了" + model.Dates.ToDateFormat() + "的配额");
        }

        /// <summary>
        /// 获得配额信息
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns>模型</returns>
        public HotQuotaModel GetQuotaInfo(HotQuotaModel model)
        {
            return new HotQuotaService().GetQuotaInfo(model);
        }

        /// <summary>
        /// 保存配额资源
        /// </summary>
        /// <param name="qModel">配额查询模型</param>
        /// <returns>保存标学</returns>
        [TransactionAttribute]
        public int SaveQuotaResources(HotQuotaQModel qModel)
        {
            // Resources are saved first, then the quota is re-read by qModel.QuotaCode and written
            // back through UpdateQuota before the log entry is written.
            int res = new HotQuotaService().SaveQuotaResources(qModel);
            //更新配额中的燃料值和机位数
            HotQuotaModel quotaModel = new HotQuotaService().GetQuotaByCode(new HotQuotaModel() { QuotaCode = qModel.QuotaCode });
            new HotQuotaService().UpdateQuota(quotaModel);

            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = quotaModel.ChannelsCode }, "增加了" + quotaModel.Dates.ToDateFormat() + "配额的资源");

            return res;
        }

        /// <summary>
        /// 检查配额是否合法（没有被特价覆盖和冻结）
        /// </summary>
        /// <param name="qModel">配额查询模型</param>
        /// <returns>配额合法标学</returns>
        public int CheckIsValidQuota(HotQuotaQModel qModel)
        {
            return new HotQuotaService().CheckIsValidQuota(qModel);
        }

        /// <summary>
        /// 更改配额的IsLock状态
        /// </summary>
        /// <param name="id">配额id</param>
        /// <param name="value">需要设定的状态的值</param>
        /// <returns>更新状态的配额</returns>
        [TransactionAttribute]
        public HotQuotaModel UpdateQuotaIsLock(int id, int value)
        {
            // The updated quota returned here supplies the channel code and date for the log
            // entry.
            HotQuotaModel quotaModel = new HotQuotaService().UpdateQuotaIsLock(id, value);

            // Only 0 is logged as closing (关闭); every other value is logged as opening (开启).
            string remarks = value == 0 ? "关闭" : "开启";
            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = quotaModel.ChannelsCode }, remarks + quotaModel.Dates.ToDateFormat() + "的配额");
            return quotaModel;
        }

        /// <summary>
        /// 批量删除配额
        /// </summary>
        /// <param name="qmodel">配额查询模型</param>
        public void BathDeleteQuota(HotQuotaQModel qmodel)
        {
            // SelQuotas must end with one separator character, which is cut off before splitting:
            // "12,15," yields ids 12 and 15. An empty string makes Substring throw
            // ArgumentOutOfRangeException.
            string strQuotaId = qmodel.SelQuotas.Substring(0, qmodel.SelQuotas.Length - 1);
            string[] quotaArray = strQuotaId.Split(',');
            string logRemarks = "";
            for (int i = 0; i < quotaArray.Count(); i++)
            {
                HotQuotaModel model = new HotQuotaModel() { QuotaId = quotaArray[i].ToInt() };
                // Each id is resolved to its stored quota so the delete calls receive the full
                // model and the log receives its date.
                HotQuotaModel quotaModel = new HotQuotaService().GetQuotaInfo(model);
                logRemarks += quotaModel.Dates.ToDateFormat() + ",";

                // For each quota, the quota row, its resources and its marketing rules are removed
                // in that order.
                new HotQuotaService().BathDeleteQuota(quotaModel);
                new HotQuotaResouresService().BathDeleteQuotaResources(quotaModel);
                new MarketingRuleService().BathDeleteQuotaMarketingRule(quotaModel);
            }
            // The channel value is reset once after the loop, using the channel and product codes
            // supplied by the caller; the log then lists the deleted dates, comma-separated, with
            // the trailing comma trimmed.
            new HotChannelsService().ReSetQuotaValue(new HotChannelsModel() { ChannelsCode = qmodel.ChannelsCode, InformationNum = qmodel.InformationCode });
            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = qmodel.ChannelsCode }, "批量删除了（" + logRemarks.TrimEnd(',') + "）的配额");
        }
        /// <summary>
        /// 根据配额查询配额资源列表
        /// </summary>
        /// <param name="qModel">查询模型</param>
        /// <param name="xmlPath">xml存储路径</param>
        public IList<HotResourcesModel> SearchResourceByQuota(ResourceQModel qModel, string xmlPath)
        {
            return new ResourceService().SearchResourceByQuota(qModel, xmlPath);
        }

        /// <summary>
        /// 根据配额查询营销
        /// </summary>
        /// <param name="model">查询模型</param>
        /// <returns>营销列表</returns>
        public IList<HotInformationMarketingModel> SearchMarketingByQuota(HotInformationMarketingQModel model)
        {
            return new MarketingRuleService().SearchQuotaMarketingRules(model);
        }

        /// <summary>
        /// 批量保存配额资源
        /// </summary>
        /// <param name="qModel">批量更改配额资源模型</param>
        public void BathSaveQuotaResources(HotQuotaQModel qModel)
        {

            // channelsCode is taken from the first quota processed and used for the single log
            // entry, so a selection spanning channels is logged under the first one.
            string channelsCode = "";
            string logRemarks = "";
            // Ids are parsed exactly as in BathDeleteQuota, so SelQuotas must again end with one
            // separator character.
            string strQuotaId = qModel.SelQuotas.Substring(0, qModel.SelQuotas.Length - 1);
            string[] quotaArray = strQuotaId.Split(',');
            for (int i = 0; i < quotaArray.Count(); i++)
            {
                HotQuotaModel model = new HotQuotaModel() { QuotaId = quotaArray[i].ToInt() };
                HotQuotaModel quotaModel = new HotQuotaService().GetQuotaInfo(model);
                logRemarks += quotaModel.Dates.ToDateFormat() + ",";
                if (string.IsNullOrEmpty(channelsCode)) channelsCode = quotaModel.ChannelsCode;
                // Every selected quota receives the same SelResources, and UpdateQuota then writes
                // the loaded quota back after its resources change.
                HotQuotaQModel qModel1 = new HotQuotaQModel() { QuotaCode = quotaModel.QuotaCode, SelResources = qModel.SelResources };
                new HotQuotaService().BathSaveQuotaResources(qModel1);
                new HotQuotaService().UpdateQuota(quotaModel);
            }

            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = channelsCode }, "批量更改了（" + logRemarks.TrimEnd(',') + "）配额的资源");
        }

        #endregion

        #region 根据网站的首页进行跳转后的查询处理

        /// <summary>
        /// 通过渠道编码查询配额
        /// </summary>
        /// <param name="model">配额查询模型</param>
        /// <returns>返回配额list</returns>
        public string SearchQuotaByChannelCode(HotQuotaModel model)
        {
            return new HotQuotaService().SearchQuotaByChannelCode(model);
        }
        /// <summary>
        /// 通过渠道编码查询渠道信息
        /// </summary>
        /// <param name="channelsModel">渠道编码</param>
        /// <returns>渠道实体</returns>
        public HotChannelsModel GetChannelByCode(HotChannelsModel channelsModel)
        {
            return new HotChannelsService().GetChannelByCode(channelsModel);
        }

        /// <summary>
        /// 获得产品的基本信息
        /// </summary>
        /// <param name="productModel">传入查询参数（产品编号）</param>
        /// <returns>产品实体</returns>
        public HotInformationModel GetProductBaseInfoByCode(HotInformationModel productModel)
        {
            return new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);
        }

        /// <summary>
        /// 获得团信息
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <returns>团信息</returns>
        public TeamGroupModel GetTeamGroupByCode(string teamNum)
        {
            return new TeamGroupService().GetTourInfoByTreamNum(teamNum);
        }

        #endregion

        /// <summary>
        /// 添加操作记录
        /// </summary>
        /// <param name="channelsModel">渠道查询模型</param>
        /// <param name="remarks">操作描述</param>
        private void AddProductOperateHistory(HotChannelsModel channelsModel, string remarks)
        {
            //获取渠道实体
            HotChannelsModel channelModel = new HotChannelsService().GetChannelByCode(channelsModel);
            
            //获取产品实体
            HotInformationModel productModel = new ProductBaseInfoService().GetProductBaseInfoByCode(new HotInformationModel() { InformationCode = channelsModel.InformationNum });

            //保存操作记录
            HotInformationOperateHistoryModel operateHistoryModel = new HotInformationOperateHistoryModel();
            // The product is looked up by channelsModel.InformationNum, and its code and state are
            // copied into the history row.
            operateHistoryModel.InformationCode = productModel.InformationCode;
            operateHistoryModel.Pstate = productModel.State;
            // The remark is prefixed with the stored channel name, or with the name on the passed
            // model when the channel lookup returns null, followed by a colon and the action text.
            operateHistoryModel.Remarks = (channelModel != null ? channelModel.ChannelsName : channelsModel.ChannelsName) + ":" + remarks;
            // Every entry written through this helper has Type 1.
            operateHistoryModel.Type = 1;
            new HotInformationOperateHistoryService().AddOperateHistory(operateHistoryModel);
        }

        /// <summary>
        /// 生成产品对应的团
        /// </summary>
        /// <param name="productModel">产品实体</param>
        [TransactionAttribute]
        private void AddProductTours(HotInformationModel productModel)
        {

            TeamGroupModel tour = null;

            //产品基本信息
            global::System.Collections.Hashtable tramNumList = new global::System.Collections.Hashtable();
            HotInformationModel pm = new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);
            //获得配额
            IList<HotQuotaModel> quotaList = productModel.QuotaModels;
            // Nothing happens when no quota list is supplied; the tour fields below are read from
            // the productModel argument.
            if (null != quotaList)
            {
                //生成团号
                foreach (HotQuotaModel model in quotaList)
                {
                    HotQuotaModel quotaModel = model as HotQuotaModel;
                    // The Hashtable is keyed by the formatted departure date, so several quotas on
                    // the same date produce one tour, built from the first of them.
                    if (!tramNumList.Contains(quotaModel.Dates.ToDateFormat()))//判断添加的产品是否重复
                    {
                        tour = new TeamGroupModel();
                        // The tour number is the product code, an underscore and the yyMMdd
                        // departure date; the name is "MD", the same six digits and the product
                        // name.
                        tour.TramNum = productModel.InformationCode + "_" + quotaModel.Dates.ToString("yyMMdd");
                        tour.TramName = "MD" + quotaModel.Dates.ToString("yyMMdd") + productModel.InformationName;
                        tour.ProductCode = productModel.InformationCode;
                        tour.ProductType = productModel.Type;
                        tour.RouteType = productModel.ProductType;
                        tour.Departcity = productModel.Departcity;
                        tour.ArriveCity = productModel.ArriveCity;
                        tour.LeaveDate = quotaModel.Dates;
                        tour.TravelDays = productModel.TravelDays;
                        //设置最小成团数
                        tour.MinClusteringNum = quotaModel.Mininum;

                        // Newly built tours start in the Prepared state.
                        tour.TramState = (int)TourModel.TramState.Prepared;

                        // The departure day counts as day one: TravelDays 5 gives a return date
                        // four days after departure.
                        tour.ComeBackDate = quotaModel.Dates.AddDays(productModel.TravelDays - 1);
                        tramNumList.Add(quotaModel.Dates.ToDateFormat(), tour);
                    }
                }
                if (tramNumList.Count > 0)
                {
                    // Hashtable enumeration order is not defined, so the dates are processed in no
                    // particular order.
                    foreach (global::System.Collections.DictionaryEntry de in tramNumList)
                    {

                        // qmodel carries the product code, date and minimum group size that are
                        // passed to UpdateProductOutDatesAllChannelsMininum for every date,
                        // whether or not a tour was stored.
                        HotQuotaModel qmodel = new HotQuotaModel();
                        qmodel.InformationNum = (de.Value as TeamGroupModel).ProductCode;
                        qmodel.Dates = (de.Value as TeamGroupModel).LeaveDate.Value;
                        qmodel.Mininum = (de.Value as TeamGroupModel).MinClusteringNum.Value;
                        //更改配额量
                        if (productModel.State == (int)InformationModel.State.Promulgated)
                        {
                            // Tours are stored or changed only when productModel.State equals
                            // Promulgated; the existing tour is matched by product code and
                            // departure date.
                            TeamGroupModel model = new TeamGroupService().GetTourInfoByProductCodeAndDate(de.Value as TeamGroupModel);

                            if (null == model)
                            {
                                // No tour exists for this date yet, so the prepared tour built
                                // above is inserted.
                                new TeamGroupService().AddTeamGroup(de.Value as TeamGroupModel);
                            }
                            else
                            {
                                // A tour still in the Prepared state takes the quota's new
                                // minimum. A tour in any other state keeps its own minimum, and
                                // that value is what the quota update below receives.
                                if (model.TramState == (int)TourModel.TramState.Prepared)
                                {
                                    qmodel.Mininum = ((TeamGroupModel)(de.Value)).MinClusteringNum.Value;
                                    model.MinClusteringNum = ((TeamGroupModel)(de.Value)).MinClusteringNum;
                                    new TeamGroupService().UpdateMinClusteringNum(model);
                                }
                                else
                                {
                                    //已收客团沿用团的最小成团数作为配额人数
                                    qmodel.Mininum = model.MinClusteringNum.Value;
                                }


                            }
                        }
                        //更改出账量
                        new HotQuotaService().UpdateProductOutDatesAllChannelsMininum(qmodel);
                    }
                }


            }


        }
    }
}
