using BELTETRA.Model.System;
using BELTETRA.Persistence;
using System;

namespace BELTETRA.Biz.System
{
    /// <summary>
    /// FunctionsService
    /// </summary>
    public partial class FunctionsService : BaseService<FunctionsModel, Functions, Guid>, IFunctionsService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">session</param>
        public FunctionsService(IRepository<Functions> session)
            : base(session)
        {
        }
    }
}
