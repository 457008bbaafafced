/*
 * Maintains a product's sales channels and keeps their quota figures in step with the per-date
 * quota rows, all through the inherited _session. Channels are keyed by product number
 * (InformationNum) and channel type. AddChannels and UpdateChannels follow the same order: write
 * the channel row, submit, call ReSetQuotaValue, then log an operation history entry.
 * ReSetQuotaValue zeroes every channel of the product, re-sums its Hot_Quota rows per channel
 * code, and writes the totals into the channel rows and into a single Hot_TolQuota summary row.
 * Separate methods shift a channel's UserQuota by a person count, and SearchProductChannelsQuto
 * lists channels together with their quota row for one date.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using BELTETRA.Core;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

#endregion

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// Service for Hot_Channels rows. It also reads Hot_Quota and writes Hot_TolQuota when
    /// recalculating quotas.
    /// </summary>
    public class HotChannelsService : BaseService<Hot_Channels>
    {
        /// <summary>
        /// Matches on both product number and channel type. The entity is copied onto the passed
        /// model with ToMap, and that same instance is returned; the result is null when nothing
        /// matches.
        /// </summary>
        public HotChannelsModel GetChannels(HotChannelsModel model)
        {
            var hotChannels = _session.Get(a => a.InformationNum == model.InformationNum
                                                   && a.ChannelsType == model.ChannelsType);
            if (hotChannels == null)
            {
                return null;
            }
            hotChannels.ToMap(model);
            return model;
        }

        /// <summary>
        /// Unlike GetChannels, this matches on product number alone and ignores ChannelsType. It
        /// also fills and returns the caller's model, or returns null when nothing matches.
        /// </summary>
        public HotChannelsModel GetChannelsByLeader(HotChannelsModel model)
        {
            var hotChannels = _session.Get(a => a.InformationNum == model.InformationNum);
            if (hotChannels == null)
            {
                return null;
            }
            hotChannels.ToMap(model);
            return model;
        }

        /// <summary>
        /// 查询商品渠道
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<HotChannelsModel> SearchProductChannels(HotChannelsModel model)
        {
            // Returns every channel of the product, ordered by channel type ascending.
            var channnelsList = _session.GetAll().Where(temp => temp.InformationNum.Equals(model.InformationNum)).OrderBy(temp => temp.ChannelsType);
            var channnelsListTemp = from temp in channnelsList
                                    select new HotChannelsModel()
                                     {
                                         ChannelsId = temp.ChannelsId,
                                         ChannelsCode = temp.ChannelsCode,
                                         InformationNum = temp.InformationNum,
                                         ChannelsName = temp.ChannelsName,
                                         ChannelsType = temp.ChannelsType.Value,
                                         Quota = temp.Quota,
                                         UserQuota = temp.UserQuota,
                                     };
            // ToList runs the query and detaches the results from the IQueryable.
            return channnelsListTemp.ToList();
        }

        /// <summary>
        /// 添加渠道
        /// </summary>
        /// <param name="channelsModel"></param>
        [TransactionAttribute]
        public void AddChannels(HotChannelsModel channelsModel)
        {
            // If the product already has a channel of this type, the method returns without adding
            // or logging anything, and the caller is not told.
            var isChecked = _session.IsExists(a => a.InformationNum.Equals(channelsModel.InformationNum) && a.ChannelsType == channelsModel.ChannelsType);
            if (!isChecked)
            {
                var channels = new Hot_Channels();
                // The new channel code comes from DBTools.GetSeqNo with the argument "54". Later
                // steps find the channel by this code.
                channels.ChannelsCode = BELTETRA.Core.DBTools.GetSeqNo("54");
                channels.InformationNum = channelsModel.InformationNum;
                channels.ChannelsName = channelsModel.ChannelsName;
                channels.ChannelsType = channelsModel.ChannelsType;
                channels.Quota = channelsModel.Quota;
                channels.UserQuota = channelsModel.UserQuota;
                _session.Add(channels);
                // Submitting first puts the new row in storage, so ReSetQuotaValue's product query
                // and the history lookup by ChannelsCode can both find it. The Quota and UserQuota
                // copied above are overwritten by the recalculation and become 0 unless Hot_Quota
                // rows already carry this code.
                _session.SubmitChanges();

                //重置配额
                ReSetQuotaValue(channelsModel);

                //添加操作记录
                AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = channels.ChannelsCode }, string.Format("添加了{0}渠道", channels.ChannelsName));
            }
        }

        /// <summary>
        /// 修改渠道
        /// </summary>
        /// <param name="channelsModel"></param>
        [TransactionAttribute]
        public void UpdateChannels(HotChannelsModel channelsModel)
        {
            // Loads the row by id. ChannelsCode and InformationNum keep their stored values, and
            // the quota fields set below are replaced by ReSetQuotaValue's sums.
            var channels = _session.GetById(channelsModel.ChannelsId);
            channels.ChannelsName = channelsModel.ChannelsName;
            channels.ChannelsType = channelsModel.ChannelsType;
            channels.Quota = channelsModel.Quota;
            channels.UserQuota = channelsModel.UserQuota;
            _session.SubmitChanges();

            //重置配额
            ReSetQuotaValue(channelsModel);

            //添加操作记录
            AddProductOperateHistory(new HotChannelsModel() { ChannelsCode = channels.ChannelsCode }, string.Format("修改了{0}渠道", channels.ChannelsName));
        }

        /// <summary>
        /// 检查同一商品的渠道中是否存在相同类型的渠道
        /// </summary>
        /// <param name="formValues">比较值</param>
        /// <returns></returns>
        public bool CheckChannelsTypeIsExists(HotChannelsModel formValues)
        {
            // With no ChannelsCode (a new channel), any same-type channel of the product counts as
            // a clash. With a code, that channel itself is excluded, so saving an edit without
            // changing the type returns false. Only InformationNum is trimmed before comparing.
            if (formValues.ChannelsCode.IsNullOrEmpty())
                return _session.IsExists(a => a.InformationNum.Equals(formValues.InformationNum.Trim()) && a.ChannelsType == formValues.ChannelsType);
            else
                return _session.IsExists(a => a.InformationNum.Equals(formValues.InformationNum.Trim()) && a.ChannelsType == formValues.ChannelsType && !a.ChannelsCode.Equals(formValues.ChannelsCode));
        }

        /// <summary>
        /// 根据渠道代码查询渠道详情
        /// </summary>
        /// <param name="channelsModel"></param>
        /// <returns></returns>
        public HotChannelsModel GetChannelByCode(HotChannelsModel channelsModel)
        {
            // Finds the channel by code, maps the first match onto the passed model, and returns
            // that model.
            var productList = _session.GetAll().Where(temp => temp.ChannelsCode.Equals(channelsModel.ChannelsCode));
            if (null != productList)
                productList.FirstOrDefault().ToMap(channelsModel);
            return channelsModel;
        }

        /// <summary>
        /// 重新设置配额值
        /// </summary>
        /// <param name="model"></param>
        [TransactionAttribute]
        public void ReSetQuotaValue(HotChannelsModel model)
        {
            //更新所有渠道配额数据为0
            var cmd = _session.GetAll<Hot_Channels>().Where(a => a.InformationNum.Equals(model.InformationNum));
            // Zeroing every channel of the product first means a channel with no Hot_Quota rows
            // ends at 0 instead of keeping a stale value.
            foreach (var item in cmd)
            {
                item.Quota = 0;
                item.UserQuota = 0;
            }
            //更改商品相关数据
            var quotaTotal = 0;
            var quotaTotalFloat = 0;
            var quotaTotalUsed = 0;
            // Groups the product's quota rows by channel code and sums the basic, floating and
            // used amounts for each channel.
            var quotaTotalQuery = _session.GetAll<Hot_Quota>().Where(temp => temp.Hot_Channels.InformationNum.Equals(model.InformationNum)).GroupBy(temp => temp.ChannelsCode).Select(g => new
            {
                ChannelsCode = g.Key,
                SumBaseQuota = g.Sum(temp => temp.BasicQuota),
                SumFloatQuota = g.Sum(temp => temp.FloatingQuota),
                SumUsedQuota = g.Sum(temp => temp.UsedQuota)
            });
            // A group whose code matches no channel row is skipped and is left out of the product
            // totals too.
            foreach (var obj in quotaTotalQuery)
            {
                //修改渠道信息
                var channelItem = _session.GetAll().Where(a => a.ChannelsCode.Equals(obj.ChannelsCode)).FirstOrDefault();
                if (null != channelItem)
                {
                    // Example: two rows with basic 10 and 5, floating 2 and 1, and used 4 and 3
                    // give Quota 18 and UserQuota 7.
                    channelItem.Quota = obj.SumBaseQuota + obj.SumFloatQuota;
                    channelItem.UserQuota = obj.SumUsedQuota;
                    //总量数据
                    quotaTotal += obj.SumBaseQuota;
                    quotaTotalFloat += obj.SumFloatQuota;
                    quotaTotalUsed += obj.SumUsedQuota;
                }
            }
            //修改商品配额汇总信息
            var totalQuotaInfomation = _session.GetAll<Hot_TolQuota>().Where(a => a.InformationNum.Equals(model.InformationNum)).FirstOrDefault();
            if (null != totalQuotaInfomation)
            {
                // Example: product sums of basic 30, floating 6 and used 20 give ToltalQuota 36,
                // UsedQuota 20 and AvailQuota 16. Reserved is reset to 0 on every recalculation.
                totalQuotaInfomation.ToltalQuota = quotaTotal + quotaTotalFloat;
                totalQuotaInfomation.UsedQuota = quotaTotalUsed;
                totalQuotaInfomation.AvailQuota = (quotaTotal + quotaTotalFloat) - quotaTotalUsed;
                totalQuotaInfomation.Reserved = 0;
            }
            else
            {
                // The summary row is created on the first recalculation for a product, with a code
                // from GetSeqNo("53"). CreateBy reads the login of the current web context user.
                totalQuotaInfomation = new Hot_TolQuota();
                totalQuotaInfomation.TolQuotaCode = BELTETRA.Core.DBTools.GetSeqNo("53");
                totalQuotaInfomation.CreateBy = BELTETRA.Core.Web.GlobalContext.Current.UserInfo.LoginId;
                totalQuotaInfomation.CreateDate = _session.GetSysDate();
                totalQuotaInfomation.ToltalQuota = quotaTotal + quotaTotalFloat;
                totalQuotaInfomation.UsedQuota = quotaTotalUsed;
                totalQuotaInfomation.AvailQuota = (quotaTotal + quotaTotalFloat) - quotaTotalUsed;
                totalQuotaInfomation.Reserved = 0;
                totalQuotaInfomation.InformationNum = model.InformationNum;
                // The one SubmitChanges after this branch saves the zeroing, the per-channel sums
                // and the summary together.
                _session.Add(totalQuotaInfomation);
            }
            //提交修改
            _session.SubmitChanges();
        }

        /// <summary>
        /// 根据条件查询配额信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<HotQuotaModel> SearchQuotaByChannel(HotChannelsModel model)
        {
            // Delegates to a new HotQuotaService instance and keeps no state of its own.
            return new HotQuotaService().SearchQuotasByChannelsCode(model);
        }

        /// <summary>
        /// 删除渠道
        /// </summary>
        /// <param name="model"></param>
        public void DeleteChannel(HotChannelsModel model)
        {
            // Deletes by id only. Unlike add and update, this does not call ReSetQuotaValue, so
            // the product summary keeps its earlier totals.
            _session.Delete(model.ChannelsId);
            _session.SubmitChanges();

            // The channel row is already gone, so the history entry is built from the caller's
            // InformationNum and ChannelsName rather than looked up by code.
            AddDeleteOperateHistory(new HotChannelsModel() { InformationNum = model.InformationNum }, string.Format("删除了{0}渠道", model.ChannelsName));
        }

        /// <summary>
        /// 添加操作记录
        /// </summary>
        /// <param name="channelsModel"></param>
        /// <param name="remarks"></param>
        private void AddProductOperateHistory(HotChannelsModel channelsModel, string remarks)
        {
            // Re-reads the channel by code through a fresh service instance to get its product
            // number. It then loads the product so the history entry records the product's current
            // State.
            HotChannelsModel hotChannelsModel = new HotChannelsService().GetChannelByCode(channelsModel);
            HotInformationModel hotInformationModel = new ProductBaseInfoService().GetProductBaseInfoByCode(new HotInformationModel() { InformationCode = hotChannelsModel.InformationNum });
            HotInformationOperateHistoryModel historyModel = new HotInformationOperateHistoryModel();
            historyModel.InformationCode = hotInformationModel.InformationCode;
            historyModel.Pstate = hotInformationModel.State;
            historyModel.Remarks = remarks;
            // Both history paths write Type 1.
            historyModel.Type = 1;
            new HotInformationOperateHistoryService().AddOperateHistory(historyModel);
        }

        /// <summary>
        /// 删除操作记录
        /// </summary>
        /// <param name="channelsModel"></param>
        /// <param name="remarks"></param>
        private void AddDeleteOperateHistory(HotChannelsModel channelsModel, string remarks)
        {
            // Same as AddProductOperateHistory, except the product number comes straight from the
            // argument.
            HotInformationModel hotInformationModel = new ProductBaseInfoService().GetProductBaseInfoByCode(new HotInformationModel() { InformationCode = channelsModel.InformationNum });
            HotInformationOperateHistoryModel historyModel = new HotInformationOperateHistoryModel();
            historyModel.InformationCode = hotInformationModel.InformationCode;
            historyModel.Pstate = hotInformationModel.State;
            historyModel.Remarks = remarks;
            historyModel.Type = 1;
            new HotInformationOperateHistoryService().AddOperateHistory(historyModel);
        }

        /// <summary>
        /// 利用日期更新配额信息
        /// </summary>
        public void UpdateChannelsQuotaByDate(string productCode, int personNum, int channelsType)
        {
            // Adds personNum to UserQuota for the channel of this product and type, leaving Quota
            // unchanged. Example: UserQuota 7 with personNum 3 becomes 10.
            var channelsItem = _session.Get(a => a.InformationNum == productCode && a.ChannelsType == channelsType);
            channelsItem.UserQuota = channelsItem.UserQuota + personNum;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 利用日期更新配额信息删除
        /// </summary>
        public void UpdateChannelsQuotaDeleteByDate(string productCode, int personNum, int channelsType)
        {
            var channelsItem = _session.Get(a => a.InformationNum == productCode && a.ChannelsType == channelsType);
            // The reverse of UpdateChannelsQuotaByDate: subtracts personNum with no lower bound,
            // so 2 minus 3 stores -1.
            channelsItem.UserQuota = channelsItem.UserQuota - personNum;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 查询商品渠道配额
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<HotChannelsModel> SearchProductChannelsQuto(HotChannelsModel model)
        {
            var channnelsList = _session.GetAll();
            var channnelsQutoList = _session.GetAll<Hot_Quota>();
            // An inner join on ChannelsCode, filtered to the product and to quota rows dated
            // LeaveDate. A channel with no quota row on that date is left out, and one with
            // several rows on that date appears once per row.
            var vo = channnelsList.Join(
                    channnelsQutoList,
                    temp => temp.ChannelsCode,
                    b => b.ChannelsCode,
                    (temp, b) => new { temp, b })
                    .Where(temp => temp.temp.InformationNum.Equals(model.InformationNum)
                    && temp.b.Dates == model.LeaveDate)
                    .OrderBy(temp => temp.temp.ChannelsType);
            var vo1 = vo.Select(temp => new HotChannelsModel()
            {
                ChannelsId = temp.temp.ChannelsId,
                ChannelsCode = temp.temp.ChannelsCode,
                InformationNum = temp.temp.InformationNum,
                ChannelsName = temp.temp.ChannelsName,
                ChannelsType = temp.temp.ChannelsType.Value,
                Quota = temp.temp.Quota,
                UserQuota = temp.temp.UserQuota,
            });
            var modelList = vo1.ToList();
            foreach (var hotChannelsModel in modelList)
            {
                // For each result, loads the first quota row of that channel on LeaveDate and
                // attaches it as a HotQuotaModel, or attaches null when none is found.
                var f = _session.GetAll<Hot_Quota>().Where(a => a.ChannelsCode.Equals(hotChannelsModel.ChannelsCode)
                    && a.Dates.Equals(model.LeaveDate)).FirstOrDefault();
                hotChannelsModel.HotQuotaModel = f == null ? null : f.ToMap<Hot_Quota, HotQuotaModel>(new HotQuotaModel());
            }
            return modelList;
        }
    }
}
