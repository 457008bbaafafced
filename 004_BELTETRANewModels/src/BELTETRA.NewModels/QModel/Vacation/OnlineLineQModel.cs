/*
 * Gathers the data for one online line product into a single object. It holds the product's code
 * and model, history and group-size maps, quotes, itinerary entries, related products, departure
 * dates, pictures and deposit settings. Each property only stores what a caller assigns. There is
 * no constructor, so every collection and model starts as null, and readers must check before
 * iterating.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 线路查询
    /// </summary>
    public class OnLineLineQModel
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        private string _hotInformationCode;
        /// <summary>
        /// HotInformationCode and productCode both carry a product code but live in separate
        /// fields. Setting one does not change the other.
        /// </summary>
        public string HotInformationCode
        {
            get { return _hotInformationCode; }
            set { _hotInformationCode = value; }
        }
        /// <summary>
        /// 产品
        /// </summary>
        private HotInformationModel _hotInformationModel;
        public HotInformationModel HotInformationModel
        {
            get { return _hotInformationModel; }
            set { _hotInformationModel = value; }
        }
        /// <summary>
        /// 历史人数
        /// </summary>
        private Dictionary<string, string> _historys;
        /// <summary>
        /// Historys and Matchs map strings to strings, so any counts they hold stay as text.
        /// Readers must parse them and handle keys that are missing.
        /// </summary>
        public Dictionary<string, string> Historys
        {
            get { return _historys; }
            set { _historys = value; }
        }
        /// <summary>
        /// 成团人数
        /// </summary>
        private Dictionary<string, string> _matchs;
        public Dictionary<string, string> Matchs
        {
            get { return _matchs; }
            set { _matchs = value; }
        }
        /// <summary>
        /// 报价表
        /// </summary>
        private IList<HotQuotaModel> _quotaModels;
        /// <summary>
        /// QuotaModels, HotPictureModes and VTAdvanceOrderModels are typed as IList, while
        /// TravelModels, RelevantProducts and DateList are concrete List. Only the first group
        /// accepts other IList implementations, such as arrays.
        /// </summary>
        public IList<HotQuotaModel> QuotaModels
        {
            get { return _quotaModels; }
            set { _quotaModels = value; }
        }
        /// <summary>
        /// 行程模型
        /// </summary>
        private List<HotTravelModel> _travelModels;
        public List<HotTravelModel> TravelModels
        {
            get { return _travelModels; }
            set { _travelModels = value; }
        }
        /// <summary>
        /// 相关产品
        /// </summary>
        private List<HotInformationModel> _RelevantProducts;
        public List<HotInformationModel> RelevantProducts
        {
            get { return _RelevantProducts; }
            set { _RelevantProducts = value; }
        }
        /// <summary>
        /// 出发日期
        /// </summary>
        private List<NewDateCollection> _DateList;
        public List<NewDateCollection> DateList
        {
            get { return _DateList; }
            set { _DateList = value; }
        }
        /// <summary>
        /// 图片列表
        /// </summary>
        private IList<HotPictureModel> _HotPictureModes;
        public IList<HotPictureModel> HotPictureModes
        {
            get { return _HotPictureModes; }
            set { _HotPictureModes = value; }
        }
        /// <summary>
        /// 产品编码
        /// </summary>
        private string _productCode;
        /// <summary>
        /// The lowercase name productCode is used as it stands. Code that binds by property name
        /// must match that case.
        /// </summary>
        public string productCode
        {
            get { return _productCode; }
            set { _productCode = value; }
        }
        /// <summary>
        /// 获取该产品所有订金配置列表
        /// </summary>
        private IList<VTAdvanceOrderModel> _VTAdvanceOrderModels;
        public IList<VTAdvanceOrderModel> VTAdvanceOrderModels
        {
            get { return _VTAdvanceOrderModels; }
            set { _VTAdvanceOrderModels = value; }
        }
    }
}
