/*
 * Reads and deletes VT_ResourceCheck rows through the shared _session, matching them on
 * ResourceCheckCode or OrdersCode. The lookups convert entities to VtResourceCheckModel. The
 * delete removes every matching row and then commits once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 实现接口: 业务接口(资源审查)
    /// </summary>
    public partial class VTResourceCheckService : BaseService<VT_ResourceCheck>
    {
        public List<VtResourceCheckModel> GetResourceCheckList(string code)
        {
            // This matches on ResourceCheckCode, while the other two methods match on OrdersCode.
            var list = _session.GetAll<VT_ResourceCheck>().Where(a => a.ResourceCheckCode == code).ToModelList(new VtResourceCheckModel());
            return list.ToList();
        }


        public void DeleteResourceCheck(string code, int? resourcesType)
        {
            var data = _session.GetAll<VT_ResourceCheck>().Where(a => a.OrdersCode == code);
            // When resourcesType is null, rows of every type under the order code are deleted.
            if (resourcesType != null)
                data = data.Where(a => a.ResourcesType == resourcesType);
            var user = data.Select(a => a);
            foreach (var o in user)
            {
                _session.DeleteBy(o);
            }
            // The deletions are persisted here in a single commit, after all matching rows have
            // been passed to DeleteBy.
            _session.SubmitChanges();
        }



        /// <summary>
        ///  根据市场领导查资源审查领导信息
        /// </summary>
        /// <param name="leaderCode">市场领导code</param>
        /// <returns>资源审查领导信息</returns>
        public List<VtResourceCheckModel> GetResourceByLeaderCode(string leaderCode)
        {
            var list = new List<VtResourceCheckModel>();
            // Only rows of type OrderCheckedType.资源领导 are kept, so other check types under the
            // same code are ignored.
            List<VT_ResourceCheck> checkList =
                   _session.GetAll<VT_ResourceCheck>().Where(a => a.OrdersCode == leaderCode && a.ResourcesType == (int)OrderCheckedType.资源领导).ToList();
            checkList.ToMapList(list);
            return list;
        }
    }
}
