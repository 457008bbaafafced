using BELTETRA.BIZ.Proxy.Stock;
using BELTETRA.Biz.Proxy.IndividualResourceApp;
using BELTETRA.Biz.Proxy.MemberSuitManager;
using BELTETRA.Core.IO;
using BELTETRA.Core.PdfTools;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model;
using BELTETRA.NewModels.Model.IndividualResourceApp;
using BELTETRA.Persistence;
using System.Data.Linq;
using System.Data.OleDb;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// 用户账户表管理
    /// </summary>
    public class UserAccountService : BaseService<Mem_Account>
    {
    }
}
