using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 搜索产品查询模型
    /// </summary>
    public class TravelSearchQModel : BaseQModel
    {
        /// <summary>
        /// 产品编号
        /// </summary>
        private string informationCode;
        /// <summary>
        /// 出发日期
        /// </summary>
        private DateTime dates;
        /// <summary>
        /// 出发城市
        /// </summary>
        private string travelSort;
        /// <summary>
        /// 目的城市
        /// </summary>
        private string travelWhat;
        /// <summary>
        /// 渠道类型0正常，1批发，2线下
        /// </summary>
        private int channelsType;
        /// <summary>
        /// 相应的附属产品
        /// </summary>
        private int totalNum;
        /// <summary>
        /// 额外保险（选择保险）
        /// </summary>
        private string extraInsurance;
        /// <summary>
        /// 是否附属保险产品0否，1是
        /// </summary>
        private int isinsurance;

        /// <summary>
        /// 产品编号
        /// </summary>
        public string InformationCode { get => informationCode; set => informationCode = value; }
        /// <summary>
        /// 出发日期
        /// </summary>
        public DateTime Dates { get => dates; set => dates = value; }
        /// <summary>
        /// 出发城市
        /// </summary>
        public string TravelSort { get => travelSort; set => travelSort = value; }
        /// <summary>
        /// 目的城市
        /// </summary>
        public string TravelWhat { get => travelWhat; set => travelWhat = value; }
        /// <summary>
        /// 渠道类型 0.B2C,1.JSON
        /// </summary>
        public int ChannelsType { get => channelsType; set => channelsType = value; }
        /// <summary>
        /// 相应的门票
        /// </summary>
        public int TotalNum { get => totalNum; set => totalNum = value; }
        /// <summary>
        /// 额外保险（选择保险）
        /// </summary>
        public string insurance
        {
            // The public name is insurance while the field is extraInsurance, so binding by name
            // uses the lower-case property name. The value is stored independently of Isinsurance,
            // and setting one does not change the other.
            get { return extraInsurance; }
            set { extraInsurance = value; }
        }
        /// <summary>
        /// 是否附属保险产品0否，1是
        /// </summary>
        public int Isinsurance { get => isinsurance; set => isinsurance = value; }

        /// <summary>
        /// 门票产品查询模型
        /// </summary>
        private List<HotSubjoinProductModel> hotSubjoinProductModels;

        /// <summary>
        /// 门票产品实体
        /// </summary>
        private HotInformationModel hotInformation;
        /// <summary>
        /// 热门产品信息列表
        /// </summary>
        private PagedList<HotInformationModel> hotInformationList;
        /// <summary>
        /// 用户订单列表
        /// </summary>
        private List<VtOrdersModel> orderModels;

        /// <summary>
        /// 门票产品查询模型
        /// </summary>
        public List<HotSubjoinProductModel> HotSubjoinProductModels { get => hotSubjoinProductModels; set => hotSubjoinProductModels = value; }

        /// <summary>
        /// 热门产品信息实体
        /// </summary>
        public HotInformationModel HotInformation { get => hotInformation; set => hotInformation = value; }
        /// <summary>
        /// 热门产品信息列表
        /// </summary>
        public PagedList<HotInformationModel> HotInformationList { get => hotInformationList; set => hotInformationList = value; }
        /// <summary>
        /// 用户订单列表
        /// </summary>
        public List<VtOrdersModel> OrderModels { get => orderModels; set => orderModels = value; }
    }

}
