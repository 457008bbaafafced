/*
 * Holds the state of one online product search: keywords, filters for origin, destination, price,
 * trip length and theme, sort choices, paging numbers and a product type. It also holds result
 * lists of information, topic and motif models, plus a string dictionary of history. It derives
 * from BaseModel, not BaseQModel like the other query classes here. Every property only stores and
 * returns its field, so paging totals and filter pairs are consistent only if the code that fills
 * the object makes them so.
 */
using System.Collections.Generic;
using BELTETRA.Model;
using BELTETRA.NewModels.Model.Vacation;
namespace BELTETRA.NewModels.QModel.Vacation
{
    public class OnLineSearchQModel : BaseModel
    {
        private string _keyword;
        private string _keyword1;
        /// <summary>
        /// Most filters come in pairs, such as FromCity and FromCityValue. Both are plain strings,
        /// and setting one leaves the other unchanged.
        /// </summary>
        private string _fromCity;
        private string _fromCityValue;
        private string _toCity;
        private string _toCityValue;
        /// <summary>
        /// SellPrice and Travelday are strings, not numbers, so no numeric range is checked here,
        /// and null, empty or non-numeric text is stored as given.
        /// </summary>
        private string _sellPrice;
        private string _travelday;
        private string _travelDayValue;
        private string _theme;
        private string _themeValue;
        private string _priceSort;
        private string _daySort;
        /// <summary>
        /// The paging ints default to 0 and are independent of each other. PageCount is not derived
        /// from TotalCount and PageSize, so a caller that wants it to reflect, say, 45 results at a
        /// PageSize of 10 must set 5 itself.
        /// </summary>
        private int _pageIndex;
        private int _totalCount;
        private int _pageCount;
        private int _pageSize;
        private string _productType;
        private List<HotInformationModel> _informationModels;
        private List<HotTopicsModel> _topicsModels;
        /// <summary>
        /// Historys is a Dictionary, so Add throws on a repeated key while the indexer overwrites
        /// the earlier value. It is null until assigned.
        /// </summary>
        private Dictionary<string, string> _historys;
        private List<HotInformationMotifModel> _motifmodels;

        /// <summary>
        /// keyword, keyWord1, theme, themeValue, daySort and pageIndex keep their lowercase or
        /// mixed names. These are the public member names, so renaming them changes what every
        /// caller must use.
        /// </summary>
        public string keyword
        {
            get { return _keyword; }
            set { _keyword = value; }
        }

        public string keyWord1
        {
            get { return _keyword1; }
            set { _keyword1 = value; }
        }

        public string FromCity
        {
            get { return _fromCity; }
            set { _fromCity = value; }
        }

        public string FromCityValue
        {
            get { return _fromCityValue; }
            set { _fromCityValue = value; }
        }

        public string ToCity
        {
            get { return _toCity; }
            set { _toCity = value; }
        }

        public string ToCityValue
        {
            get { return _toCityValue; }
            set { _toCityValue = value; }
        }

        public string SellPrice
        {
            get { return _sellPrice; }
            set { _sellPrice = value; }
        }

        public string Travelday
        {
            get { return _travelday; }
            set { _travelday = value; }
        }

        public string TraveldayValue
        {
            get { return _travelDayValue; }
            set { _travelDayValue = value; }
        }

        public string theme
        {
            get { return _theme; }
            set { _theme = value; }
        }

        public string themeValue
        {
            get { return _themeValue; }
            set { _themeValue = value; }
        }

        public string PriceSort
        {
            get { return _priceSort; }
            set { _priceSort = value; }
        }

        public string daySort
        {
            get { return _daySort; }
            set { _daySort = value; }
        }

        public int pageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value; }
        }

        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        public int PageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; }
        }

        public int PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        public string ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        public List<HotInformationModel> InformationModels
        {
            get { return _informationModels; }
            set { _informationModels = value; }
        }

        public List<HotTopicsModel> TopicsModels
        {
            get { return _topicsModels; }
            set { _topicsModels = value; }
        }

        public Dictionary<string, string> Historys
        {
            get { return _historys; }
            set { _historys = value; }
        }

        public List<HotInformationMotifModel> MotifModels
        {
            get { return _motifmodels; }
            set { _motifmodels = value; }
        }
    }
}
