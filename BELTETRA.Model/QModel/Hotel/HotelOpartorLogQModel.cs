/*
 * Hotel operation log query with paging. Dates and ids are strings, and related employee, login
 * and hotel records can be attached as objects.
 */
using System;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店操作日志查询条件
    /// </summary>
    public class HotelOpartorLogQModel : BaseQModel
    {
        public string BeginDate { get; set; }
        public EmployeeModel EmployeeInfo { get; set; }
        public string EndDate { get; set; }
        public string HotelId { get; set; }
        public HotelModel HotelInfo { get; set; }
        /// <summary>
        /// LoginModel extends EmployeeModel, so LoginInfo can hold the same employee fields as
        /// EmployeeInfo.
        /// </summary>
        public LoginModel LoginInfo { get; set; }
        public string Opeartortime { get; set; }
        public string Operatorby { get; set; }
        public string Operatorid { get; set; }
        public string Reasion { get; set; }
        public string Remark { get; set; }
    }
}
