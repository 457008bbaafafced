/*
 * Builds the hotel operation-log list for display. Query fetches matching log rows through the log
 * service and adds to each row its operator's login info, its hotel, and the employee behind that
 * login. GetHotelList supplies hotels to choose from. All the services both methods use are
 * resolved from the service locator at call time, and nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Hotel;
using BELTETRA.Biz.System;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using BELTETRA.Model.System;
using BELTETRA.Model.Member;

using BELTETRA.Core.Aop.Attribute;
using CommonServiceLocator;

namespace BELTETRA.Biz.Hotel.HotelManager
{
    /// <summary>
    /// 酒店操作日志管理服务
    /// </summary>
    public class HotelOpartorLogManagerService : BaseService<HotelOpartorLogModel, HotelOpartorLog, int>, IHotelOpartorLogManagerService
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="session"></param>
        public HotelOpartorLogManagerService(IRepository<HotelOpartorLog> session)
            : base(session)
        {
        }

        /// <summary>
        /// 查询酒店操作日志信息
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public PagedList<HotelOpartorLogQModel> Query(HotelOpartorLogQModel qmodel)
        {
            // Each call resolves the services from the locator, and Query does not use the
            // repository passed to the constructor.
            IHotelService _HotelService = ServiceLocator.Current.GetInstance<BELTETRA.Biz.Hotel.IHotelService>();
            IHotelOpartorLogService HotelOpartorLogService = ServiceLocator.Current.GetInstance<BELTETRA.Biz.Hotel.IHotelOpartorLogService>();
            IUserService _UserService = ServiceLocator.Current.GetInstance<BELTETRA.Biz.System.IUserService>();
            IEmployeeService _IEmployeeService = ServiceLocator.Current.GetInstance<BELTETRA.Biz.System.IEmployeeService>();

            var HospartorList = HotelOpartorLogService.GetAllByCondition(qmodel);
            PagedList<HotelOpartorLogQModel> hospartors2 = new PagedList<HotelOpartorLogQModel>();
            for (int i = 0; i < HospartorList.Count; i++)
            {
                // The as-cast gives null for any row that is not a HotelOpartorLogQModel, and the
                // next line then throws on it.
                HotelOpartorLogQModel model = HospartorList[i] as HotelOpartorLogQModel;

                // Operatorby goes through ToString so that Guid.Parse can read it, and any value
                // that is not GUID text throws FormatException.
                model.LoginInfo = _UserService.GetLoginInfoById(Guid.Parse(model.Operatorby.ToString()));
                
                model.HotelInfo = _HotelService.GetHotelById(Int32.Parse(model.HotelId.ToString()));

                // This reads LoginInfo set two lines above, so the login lookup has to run first.
                model.EmployeeInfo = _IEmployeeService.GetEmployeeByID(model.LoginInfo.EmployeeId);
                
                hospartors2.Add(model);
            }
            return hospartors2;
        }

         /// <summary>
        /// 获得酒店选择List
        /// </summary>
        /// <returns></returns>
        public IList<HotelModel> GetHotelList()
        {
            IHotelService _HotelService = ServiceLocator.Current.GetInstance<BELTETRA.Biz.Hotel.IHotelService>();
            // ToList turns the hotel service's result into a list.
            return _HotelService.GetHotelList().ToList();
        }
    }
}
