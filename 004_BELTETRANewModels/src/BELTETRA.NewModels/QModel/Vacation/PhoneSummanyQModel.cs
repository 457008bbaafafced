/*
 * A query model for call summaries on a detail page. It carries one summary, a paged list and a
 * plain list of the same model, plus a page id. The constructor sets the page size to 10, and the
 * paged and plain lists are stored independently.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 详细页电话小结查询模型
    /// </summary>
    public class PhoneSummanyQModel : BaseQModel
    {
        public PhoneSummanyQModel()
        {
            // The page size of 10 replaces any base default and relies on the base having created
            // PagedSetting.
            this.PagedSetting.PagedSize = 10;
        }
        /// <summary>
        /// 详细页电话小结实体
        /// </summary>
        private CrmPhoneSummanyModel phoneSummany;
        /// <summary>
        /// 详细页电话小结列表
        /// </summary>
        private PagedList<CrmPhoneSummanyModel> phoneSummanyList;
        /// <summary>
        /// 电话小结列表
        /// </summary>
        private List<CrmPhoneSummanyModel> summanyIList;
        /// <summary>
        /// 详细页计划ID
        /// </summary>
        private string phonePageIdValue;
        /// <summary>
        /// 详细页电话小结实体
        /// </summary>
        public CrmPhoneSummanyModel PhoneSummany { get => phoneSummany; set => phoneSummany = value; }
        /// <summary>
        /// 详细页电话小结列表
        /// </summary>
        public PagedList<CrmPhoneSummanyModel> PhoneSummanyList { get => phoneSummanyList; set => phoneSummanyList = value; }
        /// <summary>
        /// 电话小结列表
        /// </summary>
        public List<CrmPhoneSummanyModel> SummanyIList { get => summanyIList; set => summanyIList = value; }

        /// <summary>
        /// This property name starts with a lowercase letter, unlike its neighbours, so any code
        /// that matches properties by name must use this exact casing.
        /// </summary>
        public string phonePageId
        {
            get { return phonePageIdValue; }
            set { phonePageIdValue = value; }
        }
    }
}
