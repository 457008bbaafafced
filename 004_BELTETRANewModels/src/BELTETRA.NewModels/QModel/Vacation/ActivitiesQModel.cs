/*
 * Bundles what one marketing-activity view needs on top of BaseQModel. It holds single
 * VtMarketingModel and VtSeckillQuotaModel instances, plain lists and PagedList results, and a set
 * of nullable values: codes, a name, type, class, open and state flags, two date ranges and a
 * min/max price. Because those values are nullable, null can stand apart from 0 or
 * DateTime.MinValue, letting a caller leave a value unset. The class only stores references; it
 * never fills or pages its lists, and it never checks that a range's lower bound is below its
 * upper bound.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.QModel;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 营销活动前台视图模型
    /// </summary>
   public class ActivitiesQModel:BaseQModel
    {
        /// <summary>
        /// 产品标签模型
        /// </summary>
        private IList<HotInformationModel> _marketinglines;

        /// <summary>
        /// 产品标签模型
        /// </summary>
        public IList<HotInformationModel> MarketingLines
        {
            // Elements are HotInformationModel instances; fill it with that type regardless of the
            // property name.
            get { return _marketinglines; }
            set { _marketinglines = value; }
        }

        private string _producttype;

        /// <summary>
        /// 产品类型
        /// </summary>
        public string ProductType
        {
            get { return _producttype; }
            set { _producttype = value; }
        }

        private VtMarketingModel _marketmodel;

        /// <summary>
        /// 营销模型
        /// </summary>
        public VtMarketingModel MarketingModel
        {
            // This single record and the MarketingModels list below are independent, so setting
            // one does not update the other.
            get { return _marketmodel; }
            set { _marketmodel = value; }
        }

        private IList<VtMarketingModel> _marketingmodels;

        /// <summary>
        /// 营销标签模型
        /// </summary>
        public IList<VtMarketingModel> MarketingModels
        {
            get { return _marketingmodels; }
            set { _marketingmodels = value; }
        }

        private IList<VtSeckillQuotaModel> _seckillquotamodels;

        /// <summary>
        /// 秒杀名额产品模型
        /// </summary>
        public IList<VtSeckillQuotaModel> SeckillQuotaModels
        {
            // There are three seckill-quota members: this unpaged IList, the single
            // SeckillQuotaModel and SeckillQuotaPagedList. Each is assigned separately, and any of
            // them may be null.
            get { return _seckillquotamodels; }
            set { _seckillquotamodels = value; }
        }

        private VtSeckillQuotaModel _seckillquotamodel;

        /// <summary>
        /// 秒杀名额产品模型
        /// </summary>
        public VtSeckillQuotaModel SeckillQuotaModel
        {
            get { return _seckillquotamodel; }
            set { _seckillquotamodel = value; }
        }

        private PagedList<VtSeckillQuotaModel> _seckillquotapagedList;

        /// <summary>
        /// 秒杀名额产品模型列表
        /// </summary>
        public PagedList<VtSeckillQuotaModel> SeckillQuotaPagedList
        {
            get { return _seckillquotapagedList; }
            set { _seckillquotapagedList = value; }
        }

        private PagedList<HotQuotaModel> _quotamodels;

        /// <summary>
        /// 产品名称对应的名额列表
        /// </summary>
        public PagedList<HotQuotaModel> QuotaModels
        {
            // Holds HotQuotaModel pages, not seckill quotas, so it is filled separately from the
            // seckill members above.
            get { return _quotamodels; }
            set { _quotamodels = value; }
        }

        private string _marketcode;

        /// <summary>
        /// 营销内部代码
        /// </summary>
        public string MarketCode
        {
            get { return _marketcode; }
            set { _marketcode = value; }
        }

        private string _informationcode;

        public string InformationCode
        {
            get { return _informationcode; }
            set { _informationcode = value; }
        }

        private string _informationname;

        /// <summary>
        /// 标签名称
        /// </summary>
        public string InformationName
        {
            get { return _informationname; }
            set { _informationname = value; }
        }

        /// <summary>
        /// 标签类型
        /// </summary>
        private int? _ptype;

        public int? PType
        {
            // Nullable, so null and 0 are distinct values here; a caller can leave the type unset
            // without it matching type 0.
            get { return _ptype; }
            set { _ptype = value; }
        }

        /// <summary>
        /// 营销活动类型
        /// </summary>
        private int? _lineclass;

        public int? LineClass
        {
            get { return _lineclass; }
            set { _lineclass = value; }
        }

        /// <summary>
        /// 是否开启营销
        /// </summary>
        private int? _isopen;

        public int? IsOpen
        {
            // An int? rather than bool, so values other than 0 and 1 are stored without complaint.
            get { return _isopen; }
            set { _isopen = value; }
        }

        /// <summary>
        /// 秒杀状态
        /// </summary>
        private int? _seckillstate;

        public int? SeckillState
        {
            get { return _seckillstate; }
            set { _seckillstate = value; }
        }

        /// <summary>
        /// 活动开始时间
        /// </summary>
        private DateTime? _actionstartdate;

        public DateTime? ActionStartDate
        {
            // The activity window and the touring window below are separate ranges; neither setter
            // checks that start comes before end.
            get { return _actionstartdate; }
            set { _actionstartdate = value; }
        }

        /// <summary>
        /// 活动截止时间
        /// </summary>
        private DateTime? _actionenddate;

        public DateTime? ActionEndDate
        {
            get { return _actionenddate; }
            set { _actionenddate = value; }
        }

        /// <summary>
        /// 出游开始时间
        /// </summary>
        private DateTime? _starttourdate;

        public DateTime? StartTourDate
        {
            get { return _starttourdate; }
            set { _starttourdate = value; }
        }

        /// <summary>
        /// 出游结束时间
        /// </summary>
        private DateTime? _endtourdate;

        public DateTime? EndTourDate
        {
            get { return _endtourdate; }
            set { _endtourdate = value; }
        }

        /// <summary>
        /// 最低成本价
        /// </summary>
        private Decimal? _minkillprice;

        public Decimal? MinKillPrice
        {
            // Decimal? keeps prices exact. If both bounds are set, for example 100 as the minimum
            // and 50 as the maximum, nothing swaps or rejects them.
            get { return _minkillprice; }
            set { _minkillprice = value; }
        }

        /// <summary>
        /// 最高成本价
        /// </summary>
        private Decimal? _maxkillprice;

        public Decimal? MaxKillPrice
        {
            get { return _maxkillprice; }
            set { _maxkillprice = value; }
        }

    }
}
