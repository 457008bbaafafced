using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// GetPagedApply takes an int array of ids in addition to the query. AddInvoice also changes
    /// the related apply's status per its doc, so it is more than an insert. ModifyInvoiceStatus
    /// accepts a nullable id.
    /// </summary>
    public interface IInvoiceService : IBaseService<InvoiceModel, int>
    {
        /// <summary>
        /// 获得Invoice实体
        /// </summary>
        /// <param name="InvoiceCode">发票Code</param>
        /// <returns>InvoiceModel</returns>
        InvoiceModel GetInvoice(string InvoiceCode);

        /// <summary>
        /// 按条件分页查询出InvoiceModel
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>PagedList<InvoiceModel></returns>
        PagedList<InvoiceModel> GetPagedInvoices(InvoiceQModel qModel);

        /// <summary>
        /// 按条件分页查询出ApplyModel
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>PagedList<ApplyModel></returns>
        PagedList<ApplyModel> GetPagedApply(InvoiceQModel qModel, int[] id);

        /// <summary>
        /// 按条件查询出InvoiceModel
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>IList<InvoiceModel></returns>
        IList<InvoiceModel> GetInvoices(InvoiceQModel qModel);

        /// <summary>
        /// 采购Model添加一个发票，并修改发票申请单的状态
        /// </summary>
        /// <param name="invoiceModel">发票申请单Model</param>
        /// <returns>影响行数</returns>
        int AddInvoice(InvoiceModel invoiceModel);

        /// <summary>
        /// 修改发票申请单 
        /// </summary>
        /// <param name="model">发票申请单Model</param>
        /// <returns></returns>
        int UpdateInvoice(InvoiceModel model);

        /// <summary>
        /// 发票状态确认
        /// </summary>
        /// <param name="id">发票申请单Id</param>
        /// <returns></returns>
        int ModifyInvoiceStatus(int? id);
    }
}
