/*
 * Stores and lists the files attached to an order. Each save inserts one row and commits it, and
 * listing returns the order's rows sorted by FileId.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单附件(电子合同、行程单等pdf文件)
    /// </summary>
    public class VTOrdersFileService : BaseService<VT_Orders_File>
    {
        /// <summary>
        /// 保存订单附件
        /// </summary>
        public void AddVTOrdersFile(VtOrdersFileModel model)
        {
            _session.Add(model.ToMap(new VT_Orders_File()));
            _session.SubmitChanges();
        }

        /// <summary>
        /// 订单的附件,先保存的在前
        /// </summary>
        public List<VtOrdersFileModel> GetVtOrdersFileInfo(string ordersCode)
        {
            // Rows are loaded with ToList before mapping, so the mapping runs in memory rather
            // than inside the query.
            return _session.GetAll().Where(a => a.OrdersCode == ordersCode).OrderBy(a => a.FileId)
                .ToList().ToMapList(new List<VtOrdersFileModel>()).ToList();
        }
    }
}
