using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model;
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
