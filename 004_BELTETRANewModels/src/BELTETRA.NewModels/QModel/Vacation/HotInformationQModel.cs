/*
 * Carries one hot-information model, a paged list of them, remark models, and filter, tab and sort
 * values. Every member is an auto-property except CurrentTabNum, which reads and writes a private
 * field.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class HotInformationQModel : BaseQModel
    {
        public HotInformationModel Info { get; set; }
        public PagedList<HotInformationModel> InfoList { get; set; }
        public DateTime CreateEndDate { get; set; }
        public string InformationCode { get; set; }

        /// <summary>
        /// Starts at 0, so CurrentTabNum reads 0 until assigned; the setter stores any int,
        /// negatives included, with no check.
        /// </summary>
        private int _currentTabNum = 0;

        public int CurrentTabNum
        {
            get
            {
                return _currentTabNum;
            }
            set
            {
                _currentTabNum = value;
            }
        }

        public int CurrentProductState { get; set; }

        public HotInformationRemarksModels InfoRemarks { get; set; }
        public IList<HotInformationRemarksModels> InfoRemarksModels { get; set; }
        public string ResourcesCode { get; set; }

        public string SortProperty { get; set; }

        public bool IsAscending { get; set; }
    }
}
