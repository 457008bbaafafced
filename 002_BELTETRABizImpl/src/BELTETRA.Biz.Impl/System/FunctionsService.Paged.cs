/*
 * Returns one page of function (permission resource) records ordered by SortOrder, mapped to
 * models.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.QModel.System;

namespace BELTETRA.Biz.System
{
    public partial class FunctionsService
    {
        /// <summary>
        /// 分页获取功能(权限资源),按排序号
        /// </summary>
        public PagedList<FunctionsModel> GetPagedFunction(functionQModel QModel)
        {
            // Paging runs on the entities first, so only the rows of the requested page are
            // mapped.
            return _session.GetAll().OrderBy(a => a.SortOrder)
                .ToPagedList(QModel.PagedSetting.PagedIndex, QModel.PagedSetting.PagedSize)
                .ToMapList<Functions, FunctionsModel>(new PagedList<FunctionsModel>());
        }
    }
}
