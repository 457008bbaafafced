/*
 * Query wrapper over BaseQModel that carries a list of HotInformationOperateHistoryModel entries,
 * the information code they relate to, and an operation category.
 */
using BELTETRA.Model;
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class HotInformationOperateHistoryQModel : BaseQModel
    {
        private IList<HotInformationOperateHistoryModel> _hotInformationOperateHistoryModels;

        public IList<HotInformationOperateHistoryModel> OperateHistoryModels
        {
            get { return _hotInformationOperateHistoryModels; }
            set { _hotInformationOperateHistoryModels = value; }
        }

        private string _informationCode;

        public string InformationCode
        {
            get { return _informationCode; }
            set { _informationCode = value; }
        }
        /// <summary>
        /// 操作类别
        /// 0:未做任务操作
        /// 1:做过任务操作
        /// </summary>
        private int _type;

        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
