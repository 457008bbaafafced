/*
 * Reads operator log records through IOrderOperatorLogService and fills each row with login and
 * employee details. All services are resolved from the ServiceLocator on every call. When the
 * query names an employee, that name is first turned into a login id used as the operator filter.
 * GetByID also rewrites each LogContent into Chinese-labelled text split into lines by "<br />".
 */
using CommonServiceLocator;
using System;
using System.Linq;
using System.Text;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.Biz;
using BELTETRA.Core.Tools;
using BELTETRA.QModel.Order;
using BELTETRA.Model.System;
using BELTETRA.Core;
using BELTETRA.Biz.Order;
using BELTETRA.Biz.System;
namespace BELTETRA.Biz.Order.HotelOrderManager
{
    public class OrderOperatorLogServiceManager:BaseService<OrderOperatorLogModel,OrderOperatorLog,int>,IOrderOperatorLogServiceManager
    {
        public OrderOperatorLogServiceManager(IRepository<OrderOperatorLog> session)
            :base(session)
        {
        }

        public PagedList<OrderOperatorLogQModel> GetLogListByCondition(OrderOperatorLogQModel qmodel)
        {
            IOrderOperatorLogService orderOperatorLogService = ServiceLocator.Current.GetInstance<IOrderOperatorLogService>();
            IUserService userService = ServiceLocator.Current.GetInstance<IUserService>();
            IEmployeeService employeeService = ServiceLocator.Current.GetInstance<IEmployeeService>();
            PagedList<OrderOperatorLogQModel> modelList = new PagedList<OrderOperatorLogQModel>();
            if (qmodel.EmployeeInfo.Name != null)
            {
                // Maps the employee name to an employee, then to that employee's Login row, and
                // finally to its LoginId, so the log query filters by operator. This relies on a
                // matching employee and login existing.
                qmodel.OperatorBy = _session.Get<Login>(a => a.EmployeeId == employeeService.GetEmployeeByName(qmodel.EmployeeInfo.Name).EmployeeId).LoginId;
            }
            PagedList<OrderOperatorLogQModel> qmodelList = orderOperatorLogService.GetAllByCondition(qmodel);
            foreach (OrderOperatorLogQModel item in qmodelList)
            {
                // Each row costs two lookups. LoginInfo must be non-null before its EmployeeId can
                // be used.
                item.LoginInfo = userService.GetLoginInfoById(item.OperatorBy);
                item.EmployeeInfo = employeeService.GetEmployeeByID(item.LoginInfo.EmployeeId);
                modelList.Add(item);
            }
            return modelList;
        }

        public PagedList<OrderOperatorLogQModel> GetByID(OrderOperatorLogQModel qmodel)
        {
            IOrderOperatorLogService orderOperatorLogService = ServiceLocator.Current.GetInstance<IOrderOperatorLogService>();
            IUserService userService = ServiceLocator.Current.GetInstance<IUserService>();
            IEmployeeService employeeService = ServiceLocator.Current.GetInstance<IEmployeeService>();
            PagedList<OrderOperatorLogQModel> modelList = new PagedList<OrderOperatorLogQModel>();
            PagedList<OrderOperatorLogQModel> qmodelList = orderOperatorLogService.GetByID(qmodel);
            foreach (OrderOperatorLogQModel item in qmodelList)
            {
                item.LoginInfo = userService.GetLoginInfoById(item.OperatorBy);
                item.EmployeeInfo = employeeService.GetEmployeeByID(item.LoginInfo.EmployeeId);
                // Only rows from GetByID get their content reformatted. GetLogListByCondition
                // returns it unchanged.
                item.LogContent = ParseLogContent(item.LogContent);
                modelList.Add(item);
            }
            return modelList;
        }

        private string ParseLogContent(string logContent)
        {
            StringBuilder parseStr = new StringBuilder();
            // Each ';'-separated segment becomes one output line. A trailing ';' leaves an empty
            // last segment, so the output then ends with "<br />".
            string[] logContents = logContent.Split(';');
            for (int i = 0; i < logContents.Length; i++) 
            {
                string str = logContents[i];
                // The full labels are replaced before the bare words "Propertie" and "Parameter"
                // are stripped, and the order matters. For example, "Parameter Name:id,Value:5"
                // becomes "参数名称：id，值：5".
                str = str.Replace("Parameter Name:", "参数名称：").Replace("Type:", "数据类型：").Replace("Propertie Name:", "属性名称：").Replace("Propertie","").Replace("Parameter","").Replace("Value:","值：").Replace(",","，");
                // Appends "<br />" after every segment except the last, so "a;b" becomes "a<br
                // />b".
                if (logContents.Length - i != 1)
                    parseStr.Append(str + "<br />");
                else
                    parseStr.Append(str);
            }
            return parseStr.ToString();
        }
    }
}
