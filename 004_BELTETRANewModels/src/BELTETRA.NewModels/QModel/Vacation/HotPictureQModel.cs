/*
 * Carries picture data in one BaseQModel: a single HotPictureModel, a list of them, an
 * InofrmationNum string and one HotInformationPictureModel link object. It only stores references
 * and performs no lookups or checks.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class HotPictureQModel : BELTETRA.QModel.BaseQModel
    {
        /// <summary>
        ///图片
        /// </summary>
        private HotPictureModel Hotpicture;

        /// <summary>
        ///图片
        /// </summary>
        public HotPictureModel Model
        {
            get { return Hotpicture; }
            set { Hotpicture = value; }
        }

        /// <summary>
        ///图片
        /// </summary>
        private IList<HotPictureModel> Hotpictures;

        /// <summary>
        /// 图片
        /// </summary>
        public IList<HotPictureModel> Models
        {
            // The list is never created here, so Models reads null until a caller assigns one.
            get { return Hotpictures; }
            set { Hotpictures = value; }
        }
        /// <summary>
        /// 团号
        /// </summary>
        string inofrmationNum;
        /// <summary>
        /// 团号
        /// </summary>
        public string InofrmationNum
        {
            // This is separate from the InofrmationNum on each HotPictureModel, and nothing copies
            // one into the other.
            get { return inofrmationNum; }
            set { inofrmationNum = value; }
        }

        /// <summary>
        /// 团图片关联
        /// </summary>
        private HotInformationPictureModel informationPictureModel;
        /// <summary>
        /// 团图片关联
        /// </summary>
        public HotInformationPictureModel InformationPictureModel
        {
            get { return informationPictureModel; }
            set { informationPictureModel = value; }
        }


    }
}
