/*
 * Holds several separately filled lists of HotInformationModel, a list of HotInformationMotifModel
 * and a departure-city string in one object. It derives from BaseModel, unlike the BaseQModel base
 * of the other query models shown. Each list is its own field, so filling one leaves the others
 * null, and nothing ties any list to DepartCity.
 */
using System.Collections.Generic;
using BELTETRA.Model;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class OnLineHomeQModel : BaseModel
    {
        /// <summary>
        /// 最后一分钟推荐产品
        /// </summary>
        private List<HotInformationModel> lastMinuteProducts;

        /// <summary>
        /// Returns the stored reference, so items added through it are seen by every holder of this
        /// object.
        /// </summary>
        public List<HotInformationModel> LastMinuteProducts
        {
            get { return lastMinuteProducts; }
            set { lastMinuteProducts = value; }
        }

        /// <summary>
        /// 周边游推荐产品
        /// </summary>
        private List<HotInformationModel> aroundProducts;

        public List<HotInformationModel> AroundProducts
        {
            get { return aroundProducts; }
            set { aroundProducts = value; }
        }

        /// <summary>
        /// 国内跟团推荐产品
        /// </summary>
        private List<HotInformationModel> domesticProducts;

        public List<HotInformationModel> DomesticProducts
        {
            get { return domesticProducts; }
            set { domesticProducts = value; }
        }

        /// <summary>
        /// 出境跟团推荐产品
        /// </summary>
        private List<HotInformationModel> abroadProducts;

        public List<HotInformationModel> AbroadProducts
        {
            get { return abroadProducts; }
            set { abroadProducts = value; }
        }

        /// <summary>
        /// 出境跟团推荐产品1
        /// </summary>
        private List<HotInformationModel> abroadProducts1;

        /// <summary>
        /// A second, independent list of the same item type as AbroadProducts; the two may hold the
        /// same items because nothing here removes duplicates.
        /// </summary>
        public List<HotInformationModel> AbroadProducts1
        {
            get { return abroadProducts1; }
            set { abroadProducts1 = value; }
        }


        /// <summary>首页类型列表</summary>
        private List<HotInformationMotifModel> motifModels;
        public List<HotInformationMotifModel> MotifModels
        {
            get { return motifModels; }
            set { motifModels = value; }
        }


        /// <summary>
        /// 出发城市
        /// </summary>
        private string departCity;

        /// <summary>
        /// A plain string; no list above is filtered by it inside this class.
        /// </summary>
        public string DepartCity
        {
            get { return departCity; }
            set { departCity = value; }
        }

    }
}
