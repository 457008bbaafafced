using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// Exposes reads only: one row, a paged list, and a full list, all driven by the same
    /// InvoiceBindQModel.
    /// </summary>
    public interface IInvoiceBindService : IBaseService<InvoiceBindModel, int>
    {
        /// <summary>
        /// 获得领取信息
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>InvoiceBindModel</returns>
        InvoiceBindModel GetInvoiceBind(InvoiceBindQModel qModel);

        /// <summary>
        /// 获得领取信息的分页数据
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>PagedList<InvoiceBindModel></returns>
        PagedList<InvoiceBindModel> GetPagedInvoiceBinds(InvoiceBindQModel qModel);

        /// <summary>
        /// 获得领取信息的集合
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>IList<InvoiceBindModel></returns>
        IList<InvoiceBindModel> GetInvoiceBinds(InvoiceBindQModel qModel);
    }
}
