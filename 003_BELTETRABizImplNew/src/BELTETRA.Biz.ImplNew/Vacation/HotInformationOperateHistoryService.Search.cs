/*
 * Lists a product's operation history of one type, newest first, with the product state code shown
 * through the HotInfoState dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品操作历史的查询
    /// </summary>
    public partial class HotInformationOperateHistoryService
    {
        /// <summary>
        /// 产品(qModel.InformationCode)某一类(qModel.Type)的操作历史,新的在前;产品状态的显示值取自字典文件(xmlPath)的HotInfoState
        /// </summary>
        public IList<HotInformationOperateHistoryModel> SearchOperateHistorys(HotInformationOperateHistoryQModel qModel, string xmlPath)
        {
            // Both InformationCode and Type must match; ties on CreateDate are broken by
            // descending HistoryId, so the later row comes first.
            var histories = _session.GetAll()
                .Where(a => a.InformationCode == qModel.InformationCode && a.Type == qModel.Type)
                .OrderByDescending(a => a.CreateDate).ThenByDescending(a => a.HistoryId)
                .ToList();
            IList<HotInformationOperateHistoryModel> models = new List<HotInformationOperateHistoryModel>();
            // ToMapList fills the given list, and the loop then adds the display value to each
            // entry.
            histories.ToMapList(models);
            XMLTools tools = new XMLTools(xmlPath);
            foreach (var model in models)
                model.PStateValue = tools.GetDictionary("HotInfoState", model.Pstate.ToString());
            return models;
        }
    }
}
