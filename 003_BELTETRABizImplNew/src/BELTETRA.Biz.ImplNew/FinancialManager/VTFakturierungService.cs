/*
 * Creates invoicing application records. GetFakturierungCode combines the "FP" header with a value
 * from ValidateCode.GetRandomPwd and passes both to DBTools.GetYearMDSeqNo to build the record's
 * code. AddFakturierung fills the code, creation date and creator on the incoming model, copies
 * the model onto a new entity, then adds and submits it in one session call.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Web;
using BELTETRA.QModel;
using BELTETRA.Model;
using BELTETRA.Model.System;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 会计核算	
    /// </summary>	
    public class VTFakturierungService : BaseService<VT_Fakturierung>
    {
        /// <summary>
        /// 获取自动生成序号
        /// </summary>
        /// <param name="i"></param>
        /// <param name="strHeader"></param>
        /// <returns></returns>
        private string GetFakturierungCode(int i, string strHeader)
        {
            string strRandom = ValidateCode.GetRandomPwd(i).ToString();//随机数
            string strSeqNo = DBTools.GetYearMDSeqNo(strHeader, strRandom ?? "");
            return strSeqNo;
        }
        /// <summary>
        /// 添加开票申请信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddFakturierung(VtFakturierungModel model)
        {
            VT_Fakturierung entity = new VT_Fakturierung();
            // The code, date and creator are written onto the caller's model, so the caller sees
            // these values after the call.
            model.FakturierungCode = GetFakturierungCode(0, "FP");
            model.CreateDate = DBTools.GetSysDate();
            // With no current user the creator is Guid.Empty, so the insert still goes ahead.
            model.CreateBy = ((BELTETRA.Model.System.EmployeeModel)BELTETRA.Core.Web.GlobalContext.Current.UserInfo) == null ? Guid.Empty : ((BELTETRA.Model.System.EmployeeModel)BELTETRA.Core.Web.GlobalContext.Current.UserInfo).EmployeeId;
            // Mapping must follow the three assignments above, or the entity would miss the
            // generated code, date and creator.
            AutoMapper.ToMap(model, entity);
            _session.Add(entity);
            _session.SubmitChanges();
            // The result is the constant 1 once SubmitChanges returns; errors surface only as
            // exceptions.
            return 1;
        }
    }
}
