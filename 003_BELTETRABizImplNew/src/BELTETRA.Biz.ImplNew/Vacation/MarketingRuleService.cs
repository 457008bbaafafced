/*
 * Manages early-booking marketing rules tied to channel quota dates. Each rule points at a quota
 * by QuotaCode and holds a lead-day threshold (StartDay), a discount percentage and a percentage
 * of the quota's seats. Query methods project rule rows, sometimes inner-joined with their quota,
 * into HotInformationMarketingModel. Write methods change rows through the shared _session and
 * call SubmitChanges; all but the bulk delete then log a text summary through AddOperatorHistory.
 * Batch setup filters a channel's quotas by date range, weekday pattern or a custom date list.
 * Order-time helpers pick the rule that fits the days left before departure and turn its
 * percentages into an early price and seat count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
namespace BELTETRA.Biz.Vacation
{
    /// <summary> 营销规则服务类 </summary>
    public partial class MarketingRuleService : BaseService<Hot_Information_Marketing>
    {
        /// <summary> 按产品配额获取营销规则列表 </summary>
        /// <param name="qModel">参数对象</param>
        /// <returns></returns>
        public IList<HotInformationMarketingModel> SearchQuotaMarketingRules(HotInformationMarketingQModel qModel)
        {
            // Matches rules on QuotaCode and sorts them by StartDay ascending. The query is
            // deferred and runs only at ToList.
            var info = _session.GetAll().Where(temp => temp.QuotaCode.Equals(qModel.QuotaCode)).OrderBy(temp => temp.StartDay).Select(temp => new HotInformationMarketingModel
            {
                Id = temp.Id,
                InformationCode = temp.InformationCode,
                QuotaCode = temp.QuotaCode,
                StartDay = temp.StartDay,
                DiscountPrice = temp.DiscountPrice,
                QuotaPercent = temp.QuotaPercent,
                IsValid = temp.IsValid,
                MarketingCode=temp.MarketingCode,
                OutDate=temp.OutDate
            });
            return info.ToList();
        }

        /// <summary> 批量添加营销规则 </summary>
        /// <param name="model">参数对象</param>
        public void AddBatchMarketingRule(HotInformationMarketingQModel model)
        {
            // Nothing is saved or logged when the quota code matches no quota or the batch is
            // empty. The quota supplies the channel name, product code and departure date used
            // below.
            var quotaObj = _session.GetAll<Hot_Quota>().Where(a => a.QuotaCode.Equals(model.QuotaCode)).FirstOrDefault();
            if (quotaObj != null && model.Models.Count > 0)
            {
                // Collects one summary per rule so that a single history entry covers the whole
                // batch. AddOperatorHistory later drops the last character, which is the trailing
                // ";".
                string opHistory = "";
                //遍历营销集合
                foreach (var markObj in model.Models)
                {
                    // A non-zero Id means the item edits an existing rule; zero means a new rule.
                    // Edits change only StartDay, DiscountPrice and QuotaPercent, so QuotaCode,
                    // OutDate and IsValid keep their stored values.
                    if (markObj.Id != 0)
                    {
                        var marketObj = _session.GetById(markObj.Id);
                        marketObj.StartDay = markObj.StartDay;
                        marketObj.DiscountPrice = markObj.DiscountPrice;
                        marketObj.QuotaPercent = markObj.QuotaPercent;
                        opHistory = opHistory + "修改了 " + quotaObj.Hot_Channels.ChannelsName + "的" + quotaObj.Dates.ToString("yyyy-MM-dd") + "的营销规则<br/>公式：提前" + markObj.StartDay + "天; 优惠金额百分比:" + markObj.DiscountPrice + "; 配额百分比:" + markObj.QuotaPercent + ";";
                    }
                    else
                    {
                        // The new rule takes its product code from the quota's channel and its
                        // OutDate from the quota date. Its QuotaCode comes from the item, not from
                        // model.QuotaCode.
                        Hot_Information_Marketing marketObj = new Hot_Information_Marketing();
                        marketObj.InformationCode = quotaObj.Hot_Channels.InformationNum;
                        marketObj.StartDay = markObj.StartDay;
                        marketObj.DiscountPrice = markObj.DiscountPrice;
                        marketObj.QuotaCode = markObj.QuotaCode;
                        marketObj.QuotaPercent = markObj.QuotaPercent;
                        marketObj.OutDate = quotaObj.Dates;
                        // The sequence prefix is passed as given. Each new rule gets its own
                        // generated code.
                        marketObj.MarketingCode = DBTools.GetSeqNo("80");//默认值
                        marketObj.IsValid = 1;
                        opHistory = opHistory + "增加了 " + quotaObj.Hot_Channels.ChannelsName + "的" + quotaObj.Dates.ToString("yyyy-MM-dd") + "的营销规则<br/>公式：提前" + markObj.StartDay + "天; 优惠金额百分比:" + markObj.DiscountPrice + "; 配额百分比:" + markObj.QuotaPercent + ";";

                        _session.Add(marketObj);
                    }
                }
                // All adds and edits are committed together before the history entry is written. A
                // failure while committing therefore leaves no log entry.
                _session.SubmitChanges();
                AddOperatorHistory(opHistory, quotaObj.Hot_Channels.InformationNum);
            }
        }

        /// <summary> 按ID删除营销规则 </summary>
        /// <param name="model">参数对象</param>
        public void DeleteMarketingRule(HotInformationMarketingModel model)
        {
            // The rule is looked up by Id. If no rule has that Id, nothing is deleted or logged.
            var marketingRuleObj = _session.GetById(model.Id);
            string opHistory = "";
            if (null != marketingRuleObj)
            {
                // The quota is read before the delete, because the log needs the rule's QuotaCode,
                // StartDay and percentages. It uses format "0.##", so a discount of 15.50 is shown
                // as 15.5.
                var quotaObj = _session.GetAll<Hot_Quota>().Where(a => a.QuotaCode.Equals(marketingRuleObj.QuotaCode)).FirstOrDefault();
                opHistory = "删除了" + quotaObj.Hot_Channels.ChannelsName + "的" + quotaObj.Dates.ToString("yyyy-MM-dd") + "的营销规则<br/>公式：提前" + marketingRuleObj.StartDay + "天; 优惠金额百分比:" + marketingRuleObj.DiscountPrice.ToString("0.##") + "; 配额百分比:" + marketingRuleObj.QuotaPercent.ToString("0.##") + ";";

                _session.Delete(marketingRuleObj.Id);
                _session.SubmitChanges();
                AddOperatorHistory(opHistory, quotaObj.Hot_Channels.InformationNum);
            }
        }

        /// <summary> 开关营销规则 </summary>
        /// <param name="model">参数对象</param>
        public void SetMarketingRuleValid(HotInformationMarketingModel model)
        {
            // The new flag is the inverse of the IsValid value the caller sends, not of the stored
            // value. If the caller sends 1, the rule is stored as 0, and the reverse. The log
            // wording is chosen from the same caller value.
            var marketRulemodel = _session.GetById(model.Id);
            if (null != marketRulemodel)
            {
                if (model.IsValid == 1) marketRulemodel.IsValid = 0;
                else marketRulemodel.IsValid = 1;
                // The change is committed before the quota lookup and logging, so the toggle stays
                // even if building the log entry fails.
                _session.SubmitChanges();
                var quotaObj = _session.GetAll<Hot_Quota>().Where(a => a.QuotaCode.Equals(marketRulemodel.QuotaCode)).FirstOrDefault();
                string opHistory = (model.IsValid == 1 ? "关闭" : "开启") + "了" + quotaObj.Hot_Channels.ChannelsName + "的" + quotaObj.Dates.ToString("yyyy-MM-dd") + "的营销规则<br/> 公式：提前" + marketRulemodel.StartDay + "天; 优惠金额百分比:" + marketRulemodel.DiscountPrice.ToString("0.##") + "; 配额百分比:" + marketRulemodel.QuotaPercent.ToString("0.##") + ";";
                AddOperatorHistory(opHistory, quotaObj.Hot_Channels.InformationNum);
            }
        }

        /// <summary> 据某银行配额批量删除营销规则 </summary>
        /// <param name="quotaModel"></param>
        public void BathDeleteQuotaMarketingRule(HotQuotaModel quotaModel)
        {
            // Removes every rule whose QuotaCode matches the given quota. No history entry is
            // written for this.
            var _list = _session.GetAll<Hot_Information_Marketing>().Where(a => a.QuotaCode == quotaModel.QuotaCode);
            if (_list != null)
            {
                _session.DeleteBatch(_list);
                _session.SubmitChanges();
            }
        }

        /// <summary> 获取渠道对象 </summary>
        /// <param name="model">参数对象</param>
        /// <returns></returns>
        public HotChannelsModel GetChannelByCode(HotChannelsModel model)
        {
            // Creates a new channel service on each call and returns its result unchanged.
            var channelService = new HotChannelsService();
            return channelService.GetChannelByCode(model);
        }

        /// <summary> 据渠道产品获取营销规则列表 </summary>
        /// <param name="qmodel">参数对象</param>
        /// <returns></returns>
        public IList<HotInformationMarketingModel> SearchChannelMarketingRule(HotInformationMarketingQModel qmodel)
        {
            // The inner join drops rules whose QuotaCode matches no quota. Rows are sorted by the
            // quota's departure date, and each row carries that quota's seat counts.
            var temp = from a in _session.GetAll<Hot_Information_Marketing>()
                       join b in _session.GetAll<Hot_Quota>() on a.QuotaCode equals b.QuotaCode
                       where b.ChannelsCode == qmodel.ChannelsCode
                       orderby b.Dates
                       select new HotInformationMarketingModel
                       {
                           Id = a.Id,
                           InformationCode = a.InformationCode,
                           QuotaCode = a.QuotaCode,
                           StartDay = a.StartDay,
                           DiscountPrice = a.DiscountPrice,
                           QuotaPercent = a.QuotaPercent,
                           IsValid = a.IsValid,
                           MarketingCode=a.MarketingCode,
                           OutDate=a.OutDate,
                           BasicQuota = b.BasicQuota,
                           FloatingQuota = b.FloatingQuota,
                           DepartureDate = b.Dates,
                           UsedQuota = b.UsedQuota,
                           AvailableQuota = b.AvailableQuota,
                       };
            return temp.ToList<HotInformationMarketingModel>();
        }

        /// <summary> 据ID获取营销规则对象 </summary>
        /// <param name="model">参数对象</param>
        /// <returns></returns>
        public HotInformationMarketingModel SearchMarketingRuleById(HotInformationMarketingModel model)
        {
            // Uses the same join as the channel listing, filtered to one rule Id. It returns null
            // when the rule is missing or its quota is missing.
            var temp = from a in _session.GetAll<Hot_Information_Marketing>()
                       join b in _session.GetAll<Hot_Quota>() on a.QuotaCode equals b.QuotaCode
                       where a.Id == model.Id
                       select new HotInformationMarketingModel
                       {
                           Id = a.Id,
                           InformationCode = a.InformationCode,
                           QuotaCode = a.QuotaCode,
                           StartDay = a.StartDay,
                           DiscountPrice = a.DiscountPrice,
                           QuotaPercent = a.QuotaPercent,
                           IsValid = a.IsValid,
                           MarketingCode=a.MarketingCode,
                           OutDate=a.OutDate,
                           BasicQuota = b.BasicQuota,
                           FloatingQuota = b.FloatingQuota,
                           DepartureDate = b.Dates,
                           UsedQuota = b.UsedQuota,
                           AvailableQuota = b.AvailableQuota
                       };
                return temp.FirstOrDefault();
        }

        /// <summary> 获取产品信息 </summary>
        /// <param name="model">参数对象</param>
        /// <returns></returns>
        public HotInformationModel GetProductBaseInfoByCode(HotInformationModel model)
        {
            // Creates a new product service on each call and passes the model straight to it.
            var _service = new ProductBaseInfoService();
            return _service.GetProductBaseInfoByCode(model);
        }

        /// <summary> 某日期段内批量营销规则检测 </summary>
        /// <param name="qmodel">参数对象</param>
        /// <returns></returns>
        public string CheckIsValidQuotaMarketingRule(HotInformationMarketingQModel qmodel)
        {
            // Builds a comma-separated list of the quota dates that already have at least one
            // rule. An empty string means none of the selected dates has a rule. A non-empty
            // result ends with a comma, for example "d1,d2,".
            string date = "";
            //按渠道查询配额
            var quota = _session.GetAll<Hot_Quota>().Where(temp => temp.ChannelsCode.Equals(qmodel.ChannelsCode));
            //按出发类型筛选
            #region
            if (qmodel.Model.DepartureType.Equals("1"))//按日期
            {
                // Departure type "1" keeps quota dates inside the start and end dates, with both
                // ends included.
                quota = quota.Where(a => a.Dates >= qmodel.Model.OutStartDate.Value && a.Dates <= qmodel.Model.OutEndDate.Value);
            }
            else if (qmodel.Model.DepartureType.Equals("2"))//按周
            {
                // Departure type "2" applies the same inclusive range and also keeps only the
                // chosen weekdays. For example, WeekDays "6,7" keeps Saturdays and Sundays.
                DayOfWeek[] dayOfWeekArray = ConvertGetWeekOfDay(qmodel.Model.WeekDays);
                quota = quota.Where(a => a.Dates >= qmodel.Model.OutStartDate.Value && a.Dates <= qmodel.Model.OutEndDate.Value
                && dayOfWeekArray.Contains(a.Dates.DayOfWeek));
            }
            else if (qmodel.Model.DepartureType.Equals("3"))//自定义
            {
                // Departure type "3" parses each comma-separated entry with DateTime.Parse. A
                // quota is kept only when its date equals a parsed value exactly, time part
                // included. If the string is empty, no date filter is applied and every quota of
                // the channel stays. Any other departure type also leaves the channel filter
                // alone.
                if (!qmodel.ZDOutDateStr.IsNullOrEmpty())
                {
                    //解析自定义日期
                    List<DateTime> dateArray = new List<DateTime>();
                    foreach (string a in qmodel.ZDOutDateStr.Split(','))
                    {
                        dateArray.Add(DateTime.Parse(a));
                    }
                    quota = quota.Where(a => dateArray.Contains(a.Dates));
                }
            } 
            #endregion
            List<HotQuotaModel> quotaList = new List<HotQuotaModel>();
            // Copies the matched quota entities into models before the loop. The loop then runs
            // one rule lookup per quota.
            quota.ToList<Hot_Quota>().ToMapList(quotaList);
            //遍历配额
            foreach (HotQuotaModel quota1 in quotaList)
            {
                var infomarket = _session.GetAll<Hot_Information_Marketing>().Where(a => a.QuotaCode == quota1.QuotaCode).FirstOrDefault();
                if (null != infomarket)
                {
                    date = date + quota1.Dates.ToShortDateString() + ",";
                }
            }
            return date;
        }

        /// <summary> 批量设置产品配额营销规则 </summary>
        /// <param name="qmodel">参数对象</param>
        public void SaveSetQuotaMarketingRule(HotInformationMarketingQModel qmodel)
        {
            // Uses the same channel and departure-type filtering as the check above, so both
            // methods work on the same set of quota dates for identical input.
            var quota = _session.GetAll<Hot_Quota>().Where(temp => temp.ChannelsCode.Equals(qmodel.ChannelsCode));

            #region 按出发类型筛选
            if (qmodel.Model.DepartureType.Equals("1"))//按日期
            {
                quota = quota.Where(a => a.Dates >= qmodel.Model.OutStartDate.Value && a.Dates <= qmodel.Model.OutEndDate.Value);
            }
            else if (qmodel.Model.DepartureType.Equals("2"))//按周
            {
                DayOfWeek[] dayOfWeekArray = ConvertGetWeekOfDay(qmodel.Model.WeekDays);
                quota = quota.Where(a => a.Dates >= qmodel.Model.OutStartDate.Value && a.Dates <= qmodel.Model.OutEndDate.Value
                && dayOfWeekArray.Contains(a.Dates.DayOfWeek));
            }
            else if (qmodel.Model.DepartureType.Equals("3"))//自定义
            {
                if (!qmodel.ZDOutDateStr.IsNullOrEmpty())
                {
                    //解析自定义日期
                    List<DateTime> dateArray = new List<DateTime>();
                    foreach (string a in qmodel.ZDOutDateStr.Split(','))
                    {
                        dateArray.Add(DateTime.Parse(a));
                    }
                    quota = quota.Where(a => dateArray.Contains(a.Dates));
                }
            }
            #endregion
            List<HotQuotaModel> quotaList = new List<HotQuotaModel>();
            quota.ToList<Hot_Quota>().ToMapList(quotaList);////List<Hot_Quota>数据写入quotaList
            // When no quota matches, nothing is written or logged.
            if (quotaList.Count() > 0)
            {
                string opHistory = "";
                // The channel is read once, because every log line in the loop uses its name.
                Hot_Channels channel = _session.GetAll<Hot_Channels>().Where(a => a.ChannelsCode == qmodel.ChannelsCode).FirstOrDefault();
                foreach (HotQuotaModel quota1 in quotaList)
                {
                    // Only the first rule found for a quota is looked at.
                    var infomarket = _session.GetAll<Hot_Information_Marketing>().Where(a => a.QuotaCode == quota1.QuotaCode).FirstOrDefault();
                    if (null != infomarket)
                    {
                        // An existing rule is overwritten only when State is 1. With any other
                        // State, quotas that already have a rule are skipped, and only quotas
                        // without one get a new rule.
                        if (qmodel.State == 1)//批量修改
                        {
                            infomarket.StartDay = qmodel.Model.StartDay;
                            infomarket.DiscountPrice = qmodel.Model.DiscountPrice;
                            infomarket.QuotaPercent = qmodel.Model.QuotaPercent;
                            opHistory = opHistory + "修改了 " + channel.ChannelsName + "的" + quota1.Dates.ToString("yyyy-MM-dd") + "的营销规则 公式：提前" + infomarket.StartDay + "天,优惠金额百分比:" + infomarket.DiscountPrice + ",配额百分比:" + infomarket.QuotaPercent + ";";
                        }
                    }
                    else
                    {
                        // A new rule takes the product code from the request and the quota code
                        // and departure date from the quota. It uses the shared StartDay and
                        // percentages and starts enabled.
                        Hot_Information_Marketing marketModel = new Hot_Information_Marketing();
                        marketModel.InformationCode = qmodel.InformationCode;
                        marketModel.StartDay = qmodel.Model.StartDay;
                        marketModel.DiscountPrice = qmodel.Model.DiscountPrice;
                        marketModel.QuotaCode = quota1.QuotaCode;
                        marketModel.QuotaPercent = qmodel.Model.QuotaPercent;
                        marketModel.OutDate = quota1.Dates;
                        marketModel.MarketingCode = DBTools.GetSeqNo("80");
                        marketModel.IsValid = 1;
                        _session.Add(marketModel);
                        opHistory = opHistory + "添加了 " + channel.ChannelsName + "的" + quota1.Dates.ToString("yyyy-MM-dd") + "的营销规则 公式：提前" + marketModel.StartDay + "天,优惠金额百分比:" + marketModel.DiscountPrice + ",配额百分比:" + marketModel.QuotaPercent + ";";
                    }
                }
                // One commit covers all the updates and inserts, followed by one history entry for
                // the request's product code.
                _session.SubmitChanges();
                AddOperatorHistory(opHistory, qmodel.InformationCode);
            }
        }

        /// <summary> 更新营销规则 </summary>
        /// <param name="model">参数对象</param>
        public void UpdateMarketingRuleInfo(HotInformationMarketingModel model)
        {
            // Overwrites the three rule settings and commits. The history entry is then logged
            // under the product code the caller supplies, not one read from the rule.
            var MarketingModel = _session.GetById(model.Id);
            MarketingModel.StartDay = model.StartDay;
            MarketingModel.DiscountPrice = model.DiscountPrice;
            MarketingModel.QuotaPercent = model.QuotaPercent;
            _session.SubmitChanges();
            Hot_Quota quota = _session.GetAll<Hot_Quota>().Where(a => a.QuotaCode == MarketingModel.QuotaCode).FirstOrDefault();
            string opHistory = "修改了 " + quota.Hot_Channels.ChannelsName + "的" + quota.Dates.ToString("yyyy-MM-dd") + "的营销规则 公式：提前" + MarketingModel.StartDay + "天,优惠金额百分比:" + MarketingModel.DiscountPrice + ",配额百分比:" + MarketingModel.QuotaPercent + ";";
            AddOperatorHistory(opHistory, model.InformationCode);
        }

        /// <summary> 添加操作历史 </summary>
        /// <param name="str">历史日志</param>
        /// <param name="informationCode">产品代码</param>
        private void AddOperatorHistory(string str, string informationCode)
        {
            // Drops the last character of the summary, which is the trailing ";" that every caller
            // in this class appends. For example "a;b;" becomes "a;b". An empty summary is passed
            // on unchanged.
            if (!string.IsNullOrEmpty(str))
                str = str.Substring(0, str.Length - 1);
            // Looks up the product so the history row records its code and current state. Type is
            // fixed at 1 for entries written from this class.
            var productInfo = new ProductBaseInfoService().GetProductBaseInfoByCode(new HotInformationModel() { InformationCode = informationCode });
            HotInformationOperateHistoryModel history = new HotInformationOperateHistoryModel();
            history.InformationCode = productInfo.InformationCode;
            history.Pstate = productInfo.State;
            history.Remarks = str;
            history.Type = 1;
            new HotInformationOperateHistoryService().AddOperateHistory(history);
        }

        /// <summary> 按周查询 </summary>
        /// <param name="weekdays">以逗号分隔的时间字符串</param>
        /// <returns></returns>
        private DayOfWeek[] ConvertGetWeekOfDay(string weekdays)
        {
            // Maps "1" through "6" to Monday through Saturday. Any other token, such as "7", "0"
            // or an empty token from ",,", becomes Sunday. For example, "1,3,7" gives Monday,
            // Wednesday and Sunday.
            string[] array = weekdays.Split(',');
            DayOfWeek[] dayOfWeek = new DayOfWeek[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                switch (array[i])
                {
                    case "1":
                        dayOfWeek[i] = DayOfWeek.Monday;
                        break;
                    case "2":
                        dayOfWeek[i] = DayOfWeek.Tuesday;
                        break;
                    case "3":
                        dayOfWeek[i] = DayOfWeek.Wednesday;
                        break;
                    case "4":
                        dayOfWeek[i] = DayOfWeek.Thursday;
                        break;
                    case "5":
                        dayOfWeek[i] = DayOfWeek.Friday;
                        break;
                    case "6":
                        dayOfWeek[i] = DayOfWeek.Saturday;
                        break;
                    default:
                        dayOfWeek[i] = DayOfWeek.Sunday;
                        break;
                }
            }
            return dayOfWeek;
        }
        /// <summary> 封装下单服务调用早订 </summary>
        /// <param name="quotaCode">产品配额编码</param>
        public long GetInformationMarketId(string quotaCode)
        {
            // Looks only at enabled rules for the quota. It returns 0 when none exist or none
            // apply.
            List<HotInformationMarketingModel> qmodel = new List<HotInformationMarketingModel>();
            var marketList = _session.GetAll(a => a.QuotaCode == quotaCode && a.IsValid == 1);
            if (marketList.Count() > 0)
            {
                marketList.ToList<Hot_Information_Marketing>().ToMapList(qmodel);
                // Checks rules from the longest lead time to the shortest and returns the first
                // one that the remaining days can meet. Example: departure is 30 whole days away
                // and the rules have StartDay 45, 20 and 10. The rule with 45 fails because 30 <
                // 45, so the Id of the rule with 20 is returned.
                foreach (var model in qmodel.OrderByDescending(a => a.StartDay))
                {
                    // TimeSpan.Days counts whole days only. A gap of 29 days and 23 hours counts
                    // as 29.
                    TimeSpan timeSpan = model.OutDate - DateTime.Now;
                    if (timeSpan.Days >= model.StartDay)
                    {
                        return model.Id;
                    }
                }
                return 0;
            }
            else return 0;
        }
        /// <summary>
        ///  下单服务调用早订,计算传入早订价格和配额
        /// </summary>
        /// <param name="model">配额对象</param>
        /// <param name="productCode">产品code</param>
        public void GetInformationMarketPriceAndPercent(HotQuotaModel model, string productCode)
        {
            // IsEarlySale holds the Id of the chosen rule, as returned by GetInformationMarketId.
            // A value of 0 means no early sale, and both outputs are reset to 0.
            if(model.IsEarlySale!=0)
            {
                var marketRuleModel = _session.Get(a => a.Id == model.IsEarlySale);
                // Example: adult price 1000 with DiscountPrice 15 gives 1000 − 150 = 850.
                model.EarlySalePrice = model.AdultSellPrice - model.AdultSellPrice * marketRuleModel.DiscountPrice / 100;
                // The seat count is a percentage of basic plus floating quota. Example: 40 + 10 =
                // 50 seats with QuotaPercent 20 gives 10 seats.
                model.EarlySaleNum = Convert.ToInt32((model.BasicQuota + model.FloatingQuota) * marketRuleModel.QuotaPercent / 100);
            }
            else
            {
                model.EarlySalePrice = 0;
                model.EarlySaleNum = 0;
            }

        }
        /// <summary>
        /// 根据InformationMarketingId获取营销规则对象 
        /// </summary>
        /// <param name="id">营销规则ID</param>
        public HotInformationMarketingModel GetEarlyBookingDatesById(int id)
        {   
            // An empty model is returned instead of null when nothing matches. Callers must check
            // its fields rather than test for null.
            HotInformationMarketingModel _result=new HotInformationMarketingModel();

            var _productBaseInfo = _session.GetAll<Hot_Information>().Where(a => a.IsValid == 1 && a.State==5);
            var _productInformationMarketing = _session.GetAll<Hot_Information_Marketing>().Where(a => a.IsValid == 1);
            // Only locked quotas and enabled rules take part in the join. A disabled rule, or one
            // whose quota is unlocked, yields the empty model.
            var _quota = _session.GetAll<Hot_Quota>().Where(a=>a.IsLock == true);

            var resultQuery = from a in _productInformationMarketing
                              join c in _quota on a.QuotaCode equals c.QuotaCode
                              where a.Id == id
                              select new HotInformationMarketingModel
                              {
                                  // SurplusNum and EarlyBookingPrice use the same percentage
                                  // formulas as the order-time calculation above. EndTime is the
                                  // last day for early booking: the departure date minus StartDay
                                  // days, so a 20-day rule closes 20 days before departure.
                                  Id = a.Id,
                                  SurplusNum = Convert.ToInt32((a.QuotaPercent * (c.BasicQuota + c.FloatingQuota)) / 100),//早订余位
                                  AdultPrice = c.AdultSellPrice,
                                  EarlyBookingPrice = Convert.ToInt32(c.AdultSellPrice - (c.AdultSellPrice * a.DiscountPrice) / 100),
                                  OutDate=a.OutDate,
                                  EndTime=a.OutDate.AddDays(-a.StartDay)
                              };

            var query = resultQuery.FirstOrDefault();
            if (null != query)
            {
                // Copies the projected fields into the result model.
                query.ToMap(_result);
                return _result;
            }
            else
                return _result;
        }
    }
}
