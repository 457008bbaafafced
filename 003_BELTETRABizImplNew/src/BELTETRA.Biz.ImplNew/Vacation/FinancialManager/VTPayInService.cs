/*
 * Manages payment-in slips (VT_PayIn) through the shared _session: AddPayIn creates an unconfirmed
 * slip whose code comes from GetPayInCode, and the GetQueryPayIns overloads, GetPayInModel,
 * UpdatePaymentStatu and UpdatePayInSum then locate slips by their PayInCode. The slip total is
 * not entered directly; UpdatePayInSum rebuilds it from the proceeds/refund records linked to the
 * slip through VT_Orders_PayIn. Every write goes through _session.SubmitChanges at the end of its
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model;
using BELTETRA.Model.System;
using EmployeeModel = BELTETRA.Model.System.EmployeeModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTPayInService : BaseService<VT_PayIn>
    {
        /// <summary>
        /// 获取缴款单编号
        /// </summary>
        /// <param name="i">随机7位长度，字数</param>
        /// <param name="strHeader">带0001后续的编码方式</param>
        /// <returns></returns>
        public string GetPayInCode(int i, string strHeader)
        {
            // The random part from ValidateCode.GetRandomPwd(i) is handed with the header to
            // DBTools.GetYearMDSeqNo, which builds the final code; i sets the random length, and
            // AddPayIn passes 0.
            string o = ValidateCode.GetRandomPwd(i).ToString();
            string strCode = DBTools.GetYearMDSeqNo(strHeader, o);//组合成编码如：工单+时间+0001000
            return strCode;
        }

        #region 添加新缴款单
        public string AddPayIn(int payInType, int SingleChannel)
        {
            VT_PayIn model = new VT_PayIn();
            model.PayInCode = GetPayInCode(0, "JK");
            model.PayInDate = DBTools.GetSysDate();
            model.PayInState = 0;//未确认
            // With no signed-in user the slip is recorded under an empty Guid rather than failing.
            model.PayInBy = GlobalContext.Current.UserInfo == null ? default(Guid) : ((EmployeeModel)GlobalContext.Current.UserInfo).EmployeeId;
            // Both query overloads return only rows with IsAvlid == 1, so a slip created here is
            // not returned by them while this stays 0.
            model.IsAvlid = 0;//无效
            model.PayInType = payInType;//1日常2假期3离职
            model.Channel = SingleChannel;//0柜台,1银行账户,2pos机
            // The generated code is returned only after the submit succeeds, so callers always get
            // the code of a stored row.
            _session.Add(model);
            _session.SubmitChanges();
            return model.PayInCode;
        }
        #endregion

        #region 查询结果集
        /// <summary>
        /// 查询结果集
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<VtPayInModel> GetQueryPayIns(PayInQModel qModel, int intChannel, int intPayInType)
        {
            // Channel and type are always applied, even when qModel is null; the optional filters
            // below are then added one by one, and each one narrows the query further.
            var query = _session.GetAll<VT_PayIn>().Where(a => a.IsAvlid == 1 && a.Channel == intChannel && a.PayInType == intPayInType);
            if (qModel != null)
            {
                #region 查询条件设定
                // The search code is trimmed before an exact comparison, so " JK1 " finds the slip
                // coded "JK1", but a partial code finds nothing.
                if (!qModel.PayInCode.IsNullOrEmpty()) query = query.Where(a => a.PayInCode.Equals(qModel.PayInCode.ToTrim()));
                // Start and end bounds are both inclusive, and either one may be left empty to
                // keep that side of the range open.
                if (!qModel.PayInDateStart.IsNullOrEmpty()) query = query.Where(a => a.PayInDate >= qModel.PayInDateStart.ToDateTimeOrNull());
                if (!qModel.PayInDateEnd.IsNullOrEmpty()) query = query.Where(a => a.PayInDate <= qModel.PayInDateEnd.ToDateTimeOrNull());
                // A PayInState of -1 means "any state"; any other value must match exactly.
                if (qModel.PayInState != -1) query = query.Where(a => a.PayInState == qModel.PayInState);
                #endregion
            }
            // Newest slips come first.
            var data = query.Select(a => a).OrderByDescending(a => a.PayInDate);
            var list = data.Select(tem => new VtPayInModel()
            {
                Id = tem.Id,
                Channel = tem.Channel,
                IsAvlid = tem.IsAvlid,
                PayInBy = tem.PayInBy.Value,
                PayInCode = tem.PayInCode,
                PayInDate = tem.PayInDate,
                PayInState = tem.PayInState,
                PayInSum = tem.PayInSum,
                PayInType=tem.PayInType
            }).ToList();
            return list;
        }
        #endregion

        #region 更新缴款单到账状态
        /// <summary>
        /// 更新缴款单到账状态
        /// </summary>
        /// <param name="model"></param>
        public void UpdatePaymentStatu(VtPayInModel model)
        {
            // Only PayInState is copied from the model; every other field on the stored slip is
            // left unchanged.
            var query = _session.Get<VT_PayIn>(a => a.PayInCode == model.PayInCode);
            query.PayInState = model.PayInState;
            _session.SubmitChanges();
        }
        #endregion

        #region 按编号加载对象
        /// <summary>
        /// 按编号加载对象
        /// </summary>
        /// <param name="payInCode"></param>
        /// <returns></returns>
        public VtPayInModel GetPayInModel(string payInCode)
        {
            // Only date, state, payer and validity are filled, so Id, PayInCode and PayInSum stay
            // at their defaults; returns null when no slip has this code.
            var query = _session.GetAll().Where(temp => temp.PayInCode == payInCode).Select(temp => new VtPayInModel()
            {
                PayInDate = temp.PayInDate,
                PayInState = temp.PayInState,
                PayInBy = temp.PayInBy.Value,
                IsAvlid = temp.IsAvlid,
            }).FirstOrDefault();
            return query;

        }
        #endregion

        #region 查询结果集
        /// <summary>
        /// 查询结果集
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<VtPayInModel> GetQueryPayIns(PayInQModel qModel)
        {
            // Same filters as the overload above, but slips from every channel and type are
            // included.
            var query = _session.GetAll<VT_PayIn>().Where(a => a.IsAvlid == 1);
            if (qModel != null)
            {
                #region 查询条件设定
                if (!qModel.PayInCode.IsNullOrEmpty()) query = query.Where(a => a.PayInCode.Equals(qModel.PayInCode.ToTrim()));
                if (!qModel.PayInDateStart.IsNullOrEmpty()) query = query.Where(a => a.PayInDate >= qModel.PayInDateStart.ToDateTimeOrNull());
                if (!qModel.PayInDateEnd.IsNullOrEmpty()) query = query.Where(a => a.PayInDate <= qModel.PayInDateEnd.ToDateTimeOrNull());
                if (qModel.PayInState != -1) query = query.Where(a => a.PayInState == qModel.PayInState);
                #endregion
            }
            var data = query.Select(a => a).OrderByDescending(a => a.PayInDate);
            var list = data.Select(tem => new VtPayInModel()
            {
                Id = tem.Id,
                Channel = tem.Channel,
                IsAvlid = tem.IsAvlid,
                PayInBy = tem.PayInBy.Value,
                PayInCode = tem.PayInCode,
                PayInDate = tem.PayInDate,
                PayInState = tem.PayInState,
                PayInSum = tem.PayInSum,
                PayInType=tem.PayInType
            }).ToList();
            return list;
        }
        #endregion

        public void UpdatePayInSum(string PayInCode)
        {
            var dataRow = _session.GetAll<VT_PayIn>().Where(a => a.PayInCode == PayInCode).FirstOrDefault();
            // Collects the proceeds/refund codes linked to this slip through the VT_Orders_PayIn
            // link table.
            var payinOrders = _session.GetAll<VT_Orders_PayIn>().Where(a => a.PayInCode == PayInCode).Select(a => a.ProceedsRefundCode).ToList();
            if (payinOrders.Count != 0)
            {
                // Adds up ReceiveRefundSum across the linked records; for example, linked records
                // of 100 and 50 give a slip total of 150.
                decimal? res = _session.GetAll<VT_ProceedsRefund>().Where(a => payinOrders.Contains(a.ProceedsRefundCode)).Sum(a => a.ReceiveRefundSum);
                dataRow = _session.GetAll<VT_PayIn>().Where(a => a.PayInCode == PayInCode).FirstOrDefault();
                // A null sum becomes 0, so the stored total is never null.
                dataRow.PayInSum = res ?? 0;
            }
            else
            {
                // A slip with no linked records is reset to 0 rather than keeping its old total.
                dataRow.PayInSum = 0;
            }
            _session.SubmitChanges();
        }
    }
}
