/*
 * Holds data for hot-information marketing: one model, two model lists, the related channel and
 * product models, and plain codes and numbers. It has no logic; callers read and write each
 * auto-property directly.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class HotInformationMarketingQModel : BaseQModel
    {
        public HotInformationMarketingModel Model { get;  set; }
        public IList<HotInformationMarketingModel> Models { get;  set; }
        public IList<HotInformationMarketingModel> QuotaMarketingList { get; set; }
        public string QuotaCode { get; set; }
        public string ChannelsCode { get; set; }
        public HotChannelsModel  ChannelsModel { get; set; }
        public string InformationCode { get; set; }
        public HotInformationModel ProductModel { get; set; }
        public string ZDOutDateStr { get; set; }
        /// <summary>
        /// These four are value types, so they read 0, not null, until set.
        /// </summary>
        public int State { get; set; }
        public decimal AdultPrice { get; set; }
        public int BasicQuota { get; set; }
        public int FloatingQuota { get; set; }
    }
}
