/*
 * Collects product quota data: a product, its total quota, a set of channels and one channel, one
 * quota and a set of quotas, plus string keys for product, channel, resources, quota and month.
 * Selected channels and quotas are held as single strings (SelResources and SelQuotas), and months
 * as a list of strings (QuotaMonths). Nothing here splits or parses these values. Type picks
 * between two orderings of modify and allocate. No member has logic, and all references start
 * null.
 */
using System;
using System.Collections.Generic;
using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class HotQuotaQModel : BaseQModel
    {
        /// <summary>
        /// 产品
        /// </summary>
        private HotInformationModel _productmodel;

        /// <summary>
        /// 产品
        /// </summary>
        public HotInformationModel ProductModel
        {
            get { return _productmodel; }
            set { _productmodel = value; }
        }

        /// <summary>
        /// 产品总配额
        /// </summary>
        private HotTolQuotaModel _tolquotamodel;

        /// <summary>
        /// 产品总配额
        /// </summary>
        public HotTolQuotaModel TolQuotaModel
        {
            // TolQuotaModel is kept apart from QuotaModel and QuotaModels. Nothing here checks
            // that the individual quotas add up to it.
            get { return _tolquotamodel; }
            set { _tolquotamodel = value; }
        }


        /// <summary>
        /// 渠道集合
        /// </summary>
        private IList<HotChannelsModel> _channelsmodels;

        /// <summary>
        /// 渠道集合
        /// </summary>
        public IList<HotChannelsModel> ChannelsModels
        {
            get { return _channelsmodels; }
            set { _channelsmodels = value; }
        }

        /// <summary>
        /// 配额
        /// </summary>
        private HotQuotaModel _quotamodel;

        /// <summary>
        /// 配额
        /// </summary>
        public HotQuotaModel QuotaModel
        {
            get { return _quotamodel; }
            set { _quotamodel = value; }
        }

        /// <summary>
        /// 配额集合
        /// </summary>
        private IList<HotQuotaModel> _quotamodels;

        /// <summary>
        ///  配额集合
        /// </summary>
        public IList<HotQuotaModel> QuotaModels
        {
            get { return _quotamodels; }
            set { _quotamodels = value; }
        }

        private string _informationcode;

        /// <summary>
        /// 产品编号
        /// </summary>
        public string InformationCode
        {
            get { return _informationcode; }
            set { _informationcode = value; }
        }

        /// <summary>
        /// ChannelsCode and ResourcesCode carry the same description but are separate fields, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private string _channelscode;

        /// <summary>
        /// 渠道编号
        /// </summary>
        public string ChannelsCode
        {
            get { return _channelscode; }
            set { _channelscode = value; }
        }

        private string _selresources;

        /// <summary>
        /// 选中分配渠道
        /// </summary>
        public string SelResources
        {
            get { return _selresources; }
            set { _selresources = value; }
        }

        /// <summary>
        /// QuotaMonths starts null, not empty, so enumerating it before assignment throws
        /// NullReferenceException.
        /// </summary>
        private IList<string> _quotamonths;

        /// <summary>
        /// 配额月份数组
        /// </summary>
        public IList<string> QuotaMonths
        {
            get { return _quotamonths; }
            set { _quotamonths = value; }
        }
        /// <summary>
        /// Month is a free-form string. Nothing here fixes its format or checks it against
        /// QuotaMonths.
        /// </summary>
        private string _month;

        /// <summary>
        /// 月份
        /// </summary>
        public string Month
        {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// ChannelsModel is a single channel held separately from ChannelsModels, and it is not
        /// required to be one of that list's items.
        /// </summary>
        private HotChannelsModel _channelsmodel;

        /// <summary>
        /// 渠道实体
        /// </summary>
        public HotChannelsModel ChannelsModel
        {
            get { return _channelsmodel; }
            set { _channelsmodel = value; }
        }
        /// <summary>
        /// 配额编号
        /// </summary>
        private string _quotacode;

        public string QuotaCode
        {
            get { return _quotacode; }
            set { _quotacode = value; }
        }

        /// <summary>
        /// 温泉日期
        /// </summary>
        private string _zdoutdatestr;

        /// <summary>
        /// ZDOutDateStr keeps a date as text, so parsing and culture handling are left to the
        /// caller.
        /// </summary>
        public string ZDOutDateStr
        {
            get { return _zdoutdatestr; }
            set { _zdoutdatestr = value; }
        }

        private string _selquotas;
        
        /// <summary>
        /// 选中的配额
        /// </summary>
        public string SelQuotas
        {
            get { return _selquotas; }
            set { _selquotas = value; }
        }

        private string _resourcescode;

        /// <summary>
        /// 渠道编号
        /// </summary>
        public string ResourcesCode
        {
            get { return _resourcescode; }
            set { _resourcescode = value; }
        }

        /// <summary>
        /// 1修改后分配 2分配后修改
        /// </summary>
        private int _type;
        /// <summary>
        /// Type defaults to 0, which is neither of the two documented values 1 and 2. A caller that
        /// never sets it passes a value that matches neither ordering.
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        
    }
}
