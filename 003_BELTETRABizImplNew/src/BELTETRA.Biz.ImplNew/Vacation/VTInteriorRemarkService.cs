/*
 * Stores and lists internal remarks attached to an order code. Adding a remark stamps it with a
 * generated code, the session date and the current user's login id. Listing returns one order's
 * remarks newest first, mapped to models. Each model's operator name is looked up by login id
 * through a proxy.
 */
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz.Vacation
{
    public class VTInteriorRemarkService : BaseService<BELTETRA.Persistence.VT_InteriorRemark>
    {
        /// <summary>
        /// 增加备注
        /// </summary>
        /// <param name="model"></param>
        public void AddVTInteriorRemark(VtInteriorRemarkModel model)
        {
            BELTETRA.Persistence.VT_InteriorRemark remarkModel = new BELTETRA.Persistence.VT_InteriorRemark();
             // The remark code comes from the sequence generator, so it is unique without relying
             // on the insert.
             remarkModel.InteriorRemarkCode = DBTools.GetSeqNo("99");
            remarkModel.OrdersCode = model.OrdersCode;
             remarkModel.OperateDate = _session.GetSysDate();
            remarkModel.OperateContent = model.OperateContent;
             // This needs a logged-in user in GlobalContext, since the login id is recorded as the
             // operator.
             remarkModel.OperateMan = GlobalContext.Current.UserInfo.LoginId;
            _session.Add(remarkModel);
            _session.SubmitChanges();
        }
        /// <summary>
        /// 查询备注
        /// </summary>
        /// <param name="interiorRemark">备注 model</param>
        /// <returns>备注集合</returns>
        public IList<VtInteriorRemarkModel> GetProductBaseInfoByCode(VtInteriorRemarkModel interiorRemark)
        {
            var productRowsremark = (
                from temp in _session.GetAll()
                orderby temp.OperateDate descending
                where temp.OrdersCode.Equals(interiorRemark.OrdersCode)
                select temp
                ).ToList<BELTETRA.Persistence.VT_InteriorRemark>();
            var result = AutoMapper.ToMapList(productRowsremark.ToList<BELTETRA.Persistence.VT_InteriorRemark>(), new List<VtInteriorRemarkModel>());

            var bizproxy = new BELTETRA.BIZ.Proxy.BELTETRAProxy();
            foreach (var model in result)
            {
                // The proxy is called a second time when the first call finds an employee. When no
                // employee matches, OperateManName is set to an empty string.
                model.OperateManName = bizproxy.GetEmployeeByLoginId(model.OperateMan)==null?"": bizproxy.GetEmployeeByLoginId(model.OperateMan).Value;
            }
            return result;
        }
    }
}
