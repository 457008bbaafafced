/*
 * Builds one page of hotel contracts, optionally for a single supplier. It sorts by newest
 * contract id, maps each row to a model, and pages the mapped list in memory.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public partial class HotelContractService
    {
        /// <summary>
        /// 获取合同分页列表(按供应商筛选)
        /// </summary>
        public PagedList<HotelContractModel> GetPagedHotelContract(HotelSupplierQModel contractQ)
        {
            var query = _session.GetAll();
            // A SupplierId of zero or less means no supplier filter.
            if (contractQ.SupplierId > 0)
            {
                query = query.Where(a => a.SupplierId == contractQ.SupplierId);
            }
            // ToList runs the query before mapping, so every matching contract is loaded and
            // mapped before the page is cut out.
            var list = query.OrderByDescending(a => a.ContractId).ToList()
                .Select(a => AutoMapper.ToMap(a, new HotelContractModel())).ToList();
            return list.ToPagedList(contractQ.PagedSetting.PagedIndex, contractQ.PagedSetting.PagedSize);
        }
    }
}
