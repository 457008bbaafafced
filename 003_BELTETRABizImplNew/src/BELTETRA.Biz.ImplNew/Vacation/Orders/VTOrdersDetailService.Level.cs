/*
 * Returns an order's valid level-two lines in id order, and fills in each line's detail-type
 * display name from the dictionary file at xmlPath.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersDetailService
    {
        /// <summary>
        /// 订单的二级有效详情(保险、单房差等附加项),带明细类型名称
        /// </summary>
        public IList<VtOrdersDetailModel> GetVtOrdersDetailLevelList(string orderCode, string xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            var list = _session.GetAll().Where(a => a.OrdersCode == orderCode && a.OrderDetailLevel == 2 && a.IsAvlid == 1)
                .OrderBy(a => a.OrderDetailId).ToModelList(new VtOrdersDetailModel());
            foreach (var item in list)
            {
                // Names are looked up one line at a time in memory after the query, keyed by the
                // type number as text.
                item.OrderDetailTypeName = xml.GetDictionary("OrderDetailType", item.OrderDetailType.ToString());
            }
            return list;
        }
    }
}
