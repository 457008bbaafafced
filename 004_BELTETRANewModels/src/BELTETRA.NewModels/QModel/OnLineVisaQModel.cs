/*
 * A query model built on BaseQModel that carries a personal list of visa products, a team list and
 * one selected product between callers. It has no logic.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel
{
   public class OnLineVisaQModel : BaseQModel
    {
        /// <summary>
        /// 线上签证产品集合
        /// </summary>
        private List<VisaInfoModel> personalVisaInfos;
        /// <summary>
        /// 线上签证产品集合
        /// </summary>
        private List<VisaInfoModel> teamVisaInfos;
        /// <summary>
        /// 线上签证产品实体
        /// </summary>
        private VisaInfoModel visaInfo;

        /// <summary>
        /// The lists have no initializer and start null, so code that reads them should check
        /// before iterating.
        /// </summary>
        public List<VisaInfoModel> PersonalVisaInfos { get => personalVisaInfos; set => personalVisaInfos = value; }

        public List<VisaInfoModel> TeamVisaInfos { get => teamVisaInfos; set => teamVisaInfos = value; }
        public VisaInfoModel VisaInfo { get => visaInfo; set => visaInfo = value; }
    }
}
