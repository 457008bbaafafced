using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Model.DestGuides;
using DescriptionModel = BELTETRA.Model.MenPiao.DescriptionModel;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// DescriptionModel here is the MenPiao type, fixed by the using alias, even though DestGuides
    /// models are also imported. In GetPriceByDate the parameter order is dateList, PiaoId,
    /// TiQianDays, which differs from the doc order. Both ids are int, so swapping them still
    /// compiles. TiQianDays is the advance booking days, for example 2 for two days ahead. Prices
    /// come back in the same DateCollection type as the input dates.
    /// </summary>
    public interface IOnLineDescriptionService : IBaseService<DescriptionModel, int>
    {
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        PagedList<DescriptionModel> GetPagedDescriptions(OnLineDescriptionQModel qModel);

        /// <summary>
        /// 查询特价门票
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>特价门票实体</returns>
        IList<DescriptionModel> GetSpecialTicket(OnLineDescriptionQModel qModel);

        /// <summary>
        /// 查询热销门票
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        IList<DescriptionModel> GetHotTicket(OnLineDescriptionQModel qModel);

        /// <summary>
        /// 按地区查询推荐门票
        /// </summary>
        /// <param name="qModel">OnLineDescriptionQModel 查询条件</param>
        /// <returns>推荐门票</returns>
        IList<DescriptionModel> GetRecommendTicketByArea(OnLineDescriptionQModel qModel);

        /// <summary>
        /// 得到所有主题类型
        /// </summary>
        /// <returns>所有主题类型</returns>
        IList<ThemeModel> GetCommTheme();

        /// <summary>
        /// 根据门票Id和渠道得到单条门票数据
        /// </summary>
        /// <param name="qModel">OnLineDescriptionQModel查询条件</param>
        /// <returns>DescriptionModel</returns>
        DescriptionModel GetDescriptionModelById(OnLineDescriptionQModel qModel);

        /// <summary>
        /// 根据门票Code和渠道得到单条门票数据
        /// </summary>
        /// <param name="qModel">OnLineDescriptionQModel查询条件</param>
        /// <returns>DescriptionModel</returns>
        DescriptionModel GetDescriptionModelByCode(OnLineDescriptionQModel qModel);

        /// <summary>
        /// 根据门票Id和渠道得到订单产品下单所需的门票数据
        /// </summary>
        /// <param name="qModel">TicketOrderQModel查询条件</param>
        /// <returns>订单产品下单所需的门票数据</returns>
        DescriptionModel GetDescriptionModelInformationById(TicketOrderQModel qModel);

        /// <summary>
        /// 门票详情处，根据日期选择来查询每天的价格
        /// </summary>
        /// <param name="dateList">需要查询的开始、结束日期集合</param>
        /// <param name="TiQianDays">需要提前的天数，例如：提前2天</param>
        /// <param name="PiaoId">门票Id</param>
        /// <returns>每天的门票价格</returns>
        List<DateCollection> GetPriceByDate(List<DateCollection> dateList, int PiaoId, int TiQianDays);
    }
}
