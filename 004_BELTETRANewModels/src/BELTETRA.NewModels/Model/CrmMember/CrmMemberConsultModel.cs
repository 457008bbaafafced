/*
 * Holds one customer travel inquiry handled by an assigned staff member: who asked, the trip
 * requirements, the reply, and some extra values for display and search. The class has no logic.
 * Each property reads and writes its own private field, so nothing is validated, derived or kept
 * in step between properties. The reply fields are nullable and stay null until something sets
 * them, while the non-nullable dates start as DateTime.MinValue.
 */
using System;

namespace BELTETRA.NewModels.Model.CrmMember
{
	/// <summary>
	/// CrmMemberConsult:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CrmMemberConsultModel
	{
		/// <summary>
		/// The empty constructor leaves every field at its default: 0 for Id, LineType,
		/// TravellerCount and State, Guid.Empty for EmployeeId, and null for every string.
		/// </summary>
		public CrmMemberConsultModel()
		{}
        #region Model
        /// <summary>
        /// The class is marked [Serializable], so field-based serializers write these private
        /// fields rather than the properties; renaming or retyping a field changes the serialized
        /// form.
        /// </summary>
        private long _id;
        private Guid _employeeid;
        private string _memname;
        private string _title;
        /// <summary>
        /// The LineType code and LineTypeName further down are separate fields, and setting one
        /// does not fill in the other.
        /// </summary>
        private int _linetype;
        private string _hotelrequire;
        private string _mealrequire;
        private string _flightrequire;
        private string _specialgroups;
        private string _travelrequire;
        /// <summary>
        /// LeaveDate and RequireDate are plain DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null, and a reader cannot tell "not given" from that date.
        /// </summary>
        private DateTime _leavedate;
        private int _travellercount;
        private DateTime _requiredate;
        /// <summary>
        /// State is a bare int with no codes defined in this class; its meaning comes from the code
        /// that reads and writes it.
        /// </summary>
        private int _state;
        /// <summary>
        /// The five reply fields belong together. RepposterId and RepposterDate are nullable and
        /// the three strings default to null, so a consult with no reply has all five empty.
        /// </summary>
        private Guid? _repposterid;
        private string _reppostername;
        private DateTime? _repposterdate;
        private string _repposterfilepath;
        private string _reppostercontent;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 专属专员ID
        /// </summary>
        public Guid EmployeeId
        {
            set { _employeeid = value; }
            get { return _employeeid; }
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string MemName
        {
            set { _memname = value; }
            get { return _memname; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        /// 本系统线路类型代码
        /// </summary>
        public int LineType
        {
            set { _linetype = value; }
            get { return _linetype; }
        }
        /// <summary>
        /// 客户酒店要求
        /// </summary>
        public string HotelRequire
        {
            set { _hotelrequire = value; }
            get { return _hotelrequire; }
        }
        /// <summary>
        /// 客户用餐要求
        /// </summary>
        public string MealRequire
        {
            set { _mealrequire = value; }
            get { return _mealrequire; }
        }
        /// <summary>
        /// 客户机票要求
        /// </summary>
        public string FlightRequire
        {
            set { _flightrequire = value; }
            get { return _flightrequire; }
        }
        /// <summary>
        /// 是否申请专团及专团目的地
        /// </summary>
        public string SpecialGroups
        {
            set { _specialgroups = value; }
            get { return _specialgroups; }
        }
        /// <summary>
        /// 客户其他要求
        /// </summary>
        public string TravelRequire
        {
            set { _travelrequire = value; }
            get { return _travelrequire; }
        }
        /// <summary>
        /// 客户出发日期
        /// </summary>
        public DateTime LeaveDate
        {
            set { _leavedate = value; }
            get { return _leavedate; }
        }
        /// <summary>
        /// 客户同行人数
        /// </summary>
        public int TravellerCount
        {
            set { _travellercount = value; }
            get { return _travellercount; }
        }
        /// <summary>
        /// 客户要求回复日期
        /// </summary>
        public DateTime RequireDate
        {
            set { _requiredate = value; }
            get { return _requiredate; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 回复人ID
        /// </summary>
        public Guid? RepposterId
        {
            set { _repposterid = value; }
            get { return _repposterid; }
        }
        /// <summary>
        /// 回复人姓名
        /// </summary>
        public string RepposterName
        {
            set { _reppostername = value; }
            get { return _reppostername; }
        }
        /// <summary>
        /// 回复日期
        /// </summary>
        public DateTime? RepposterDate
        {
            set { _repposterdate = value; }
            get { return _repposterdate; }
        }
        /// <summary>
        /// 回复附件
        /// </summary>
        public string RepposterFilePath
        {
            set { _repposterfilepath = value; }
            get { return _repposterfilepath; }
        }
        /// <summary>
        /// 回复内容
        /// </summary>
        public string RepposterContent
        {
            set { _reppostercontent = value; }
            get { return _reppostercontent; }
        }


        /// <summary>
        /// Mobile, LineTypeName, StartDate, EndDate and OrganName follow the reply fields and are
        /// set the same way; none of them is computed from the other properties.
        /// </summary>
        private string _mobile;
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile
        {
            set{ _mobile=value;}
            get{return _mobile;}
        }
        private string _linetypename;
        /// <summary>
        /// 线路名称
        /// </summary>
        public string LineTypeName
        {
            set{ _linetypename=value;}
            get{return _linetypename;}
        }
        
        /// <summary>
        /// StartDate and EndDate are non-nullable, so an instance used as an inquiry date range
        /// starts with both at DateTime.MinValue, and nothing here checks that StartDate is not
        /// after EndDate.
        /// </summary>
        private DateTime _startdate;
        /// <summary>
        /// 客户询问开始日期
        /// </summary>
        public DateTime StartDate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }

        private DateTime _enddate;
        /// <summary>
        /// 客户询问结束日期
        /// </summary>
        public DateTime EndDate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }


        private string _organname;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string OrganName
        {
            set { _organname = value; }
            get { return _organname; }
        }


        #endregion Model

	}
}
