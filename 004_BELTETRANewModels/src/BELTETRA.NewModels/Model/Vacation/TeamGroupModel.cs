/*
 * Carries the data of one tour group (route, travel dates, head and order counts, approval,
 * printing and hot-sale quotas) as a flat set of get/set properties with no logic, so each setter
 * only stores its value and nothing keeps related properties in step. Several facts appear twice,
 * once as a raw code or id and once as a SysDictionary or display text, and setting one form
 * leaves the other as it was. TeamPMQModel carries one instance as TeamGroupModel and a paged list
 * of them as TeamGroupList. It has no Serializable attribute.
 */
using System.Collections.Generic;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    #region TeamGroupModel
    /// <summary>
    /// TeamGroupModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class TeamGroupModel
    {
        /// <summary>
        /// The empty constructor sets nothing: reference-type properties, including the three
        /// lists, start as null, and the non-nullable Id, HotQuta and isAddTeamCheck start at 0.
        /// </summary>
        public TeamGroupModel()
        { }
        #region 

        /// <summary>
        /// Id is a long and not nullable, so a new object reads 0 until a stored id is assigned.
        /// </summary>
        private long _id;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        private string _tramnum;
        public string TramNum
        {
            set { _tramnum = value; }
            get { return _tramnum; }
        }
        private string _tramname;
        public string TramName
        {
            set { _tramname = value; }
            get { return _tramname; }
        }
        private string _productcode;
        public string ProductCode
        {
            set { _productcode = value; }
            get { return _productcode; }
        }
        /// <summary>
        /// ProductType and RouteType are nullable ints, so null means not set and stays distinct
        /// from a stored 0.
        /// </summary>
        private int? _producttype;
        public int? ProductType
        {
            set { _producttype = value; }
            get { return _producttype; }
        }
        private int? _routetype;
        public int? RouteType
        {
            set { _routetype = value; }
            get { return _routetype; }
        }
        /// <summary>
        /// Departcity holds the city code as text; DepartcityValue below is a separate
        /// SysDictionary field, and assigning one never updates the other.
        /// </summary>
        private string _departcity;
        public string Departcity
        {
            set { _departcity = value; }
            get { return _departcity; }
        }

        private BELTETRA.Core.Tools.SysDictionary _departcityValue;
        public BELTETRA.Core.Tools.SysDictionary DepartcityValue
        {
            get { return _departcityValue; }
            set { _departcityValue = value; }
        }

        /// <summary>
        /// The arrival city is kept in two independent fields, ArriveCityName and ArriveCity;
        /// nothing here derives the name from the code.
        /// </summary>
        private string _arriveCityName;
        public string ArriveCityName
        {
            get { return _arriveCityName; }
            set { _arriveCityName = value; }
        }
        private string _arrivecity;
        public string ArriveCity
        {
            set { _arrivecity = value; }
            get { return _arrivecity; }
        }
        /// <summary>
        /// ScheduleValue, LineClassValue and TypeValue are SysDictionary objects filled only from
        /// outside; they stay null on a new object.
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _scheduleValue;
        public BELTETRA.Core.Tools.SysDictionary ScheduleValue
        {
            get { return _scheduleValue; }
            set { _scheduleValue = value; }
        }
        private BELTETRA.Core.Tools.SysDictionary _lineClassValue;
        public BELTETRA.Core.Tools.SysDictionary LineClassValue
        {
            get { return _lineClassValue; }
            set { _lineClassValue = value; }
        }
        private BELTETRA.Core.Tools.SysDictionary _typeValue;
        public BELTETRA.Core.Tools.SysDictionary TypeValue
        {
            get { return _typeValue; }
            set { _typeValue = value; }
        }

        /// <summary>
        /// Head and order counts are held as strings, not numbers, so any sum or comparison needs
        /// parsing first, and null or empty text must be handled by whoever reads them.
        /// </summary>
        private string _PeopleCount;
        public string PeopleCount
        {
            get { return _PeopleCount; }
            set { _PeopleCount = value; }
        }

        private string _OrderCount;
        public string OrderCount
        {
            get { return _OrderCount; }
            set { _OrderCount = value; }
        }
        private string _ProductName;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// TeamStateValue and the int TramState further down are independent fields; changing one
        /// leaves the other as it was.
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _teamStateValue;
        public BELTETRA.Core.Tools.SysDictionary TeamStateValue
        {
            get { return _teamStateValue; }
            set { _teamStateValue = value; }
        }
        /// <summary>
        /// StateDate, EndDate, BackStateDate and BackEndDate are four independent nullable dates;
        /// no rule here ties an end to its start, so any order can be stored.
        /// </summary>
        private System.DateTime? _stateDate;
        public System.DateTime? StateDate
        {
            get { return _stateDate; }
            set { _stateDate = value; }
        }
        private System.DateTime? _endDate;
        public System.DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        private System.DateTime? _backStateDate;
        public System.DateTime? BackStateDate
        {
            get { return _backStateDate; }
            set { _backStateDate = value; }
        }
        private System.DateTime? _backEndDate;
        public System.DateTime? BackEndDate
        {
            get { return _backEndDate; }
            set { _backEndDate = value; }
        }
        /// <summary>
        /// LeaveDate, ComeBackDate and TravelDays are stored separately; TravelDays is not computed
        /// from the two dates, so the three can disagree unless the caller keeps them aligned.
        /// </summary>
        private System.DateTime? _leavedate;
        public System.DateTime? LeaveDate
        {
            set { _leavedate = value; }
            get { return _leavedate; }
        }

        private System.DateTime? _comebackdate;
        public System.DateTime? ComeBackDate
        {
            set { _comebackdate = value; }
            get { return _comebackdate; }
        }

        private int? _traveldays;
        public int? TravelDays
        {
            set { _traveldays = value; }
            get { return _traveldays; }
        }
        /// <summary>
        /// Nullable, so a group with no minimum set reads null rather than 0.
        /// </summary>
        private int? _minclusteringnum;
        public int? MinClusteringNum
        {
            set { _minclusteringnum = value; }
            get { return _minclusteringnum; }
        }
        /// <summary>
        /// The direct-customer and peer-agency figures come as people and order pairs, all held as
        /// text like PeopleCount and OrderCount and not parsed here.
        /// </summary>
        private string _peopleStraight;
        /// <summary>
        /// 已参团(直客)
        /// </summary>
        public string PeopleStraight
        {
            get { return _peopleStraight; }
            set { _peopleStraight = value; }
        }

        private string _orderStraight;
        /// <summary>
        /// 已参团(直客)
        /// </summary>
        public string OrderStraight
        {
            get { return _orderStraight; }
            set { _orderStraight = value; }
        }

        private string _peopleTogether;
        /// <summary>
        /// 已参团(同业)
        /// </summary>
        public string PeopleTogether
        {
            get { return _peopleTogether; }
            set { _peopleTogether = value; }
        }

        private string _orderTogether;
        /// <summary>
        /// 已参团(同业)
        /// </summary>
        public string OrderTogether
        {
            get { return _orderTogether; }
            set { _orderTogether = value; }
        }
        /// <summary>
        /// Girl, Boy and Leader are plain strings; nothing here ties them to PeopleCount or checks
        /// that they add up.
        /// </summary>
        private string _girl;
        /// <summary>
        /// 女
        /// </summary>
        public string Girl
        {
            get { return _girl; }
            set { _girl = value; }
        }
        private string _boy;
        /// <summary>
        /// 男
        /// </summary>
        public string Boy
        {
            get { return _boy; }
            set { _boy = value; }
        }

        private string _leader;
        /// <summary>
        /// 领队
        /// </summary>
        public string Leader
        {
            get { return _leader; }
            set { _leader = value; }
        }

        private int? _tramstate;
        public int? TramState
        {
            set { _tramstate = value; }
            get { return _tramstate; }
        }
        /// <summary>
        /// The setter keeps the very list reference it is given, so later changes made through the
        /// caller's list show up here; a new object has null, not an empty list.
        /// </summary>
        private System.Collections.Generic.IList<VtOrdersModel> _orderList;
        public System.Collections.Generic.IList<VtOrdersModel> OrderList
        {
            get { return _orderList; }
            set { _orderList = value; }
        }

        /// <summary>
        /// ClusteringOper and ClusteringOperDate are set separately, so one can be present without
        /// the other.
        /// </summary>
        private System.Guid? _clusteringoper;
        public System.Guid? ClusteringOper
        {
            set { _clusteringoper = value; }
            get { return _clusteringoper; }
        }
        private System.DateTime? _clusteringoperdate;
        public System.DateTime? ClusteringOperDate
        {
            set { _clusteringoperdate = value; }
            get { return _clusteringoperdate; }
        }
        /// <summary>
        /// Number and OrdersNum are nullable ints alongside the text counts above; no code here
        /// keeps the two forms equal.
        /// </summary>
        private int? _number;
        public int? Number
        {
            set { _number = value; }
            get { return _number; }
        }
        private int? _ordersnum;
        public int? OrdersNum
        {
            set { _ordersnum = value; }
            get { return _ordersnum; }
        }
        /// <summary>
        /// IsFull and IsTicket are nullable int flags: null, 0 and any other value can be stored,
        /// with no range check.
        /// </summary>
        private int? _isfull;
        public int? IsFull
        {
            set { _isfull = value; }
            get { return _isfull; }
        }
        private int? _isticket;
        public int? IsTicket
        {
            set { _isticket = value; }
            get { return _isticket; }
        }
        /// <summary>
        /// CrmOrderCount and TeamCheck are plain strings with no parsing or validation.
        /// </summary>
        private string _CrmOrderCount;
        public string CrmOrderCount
        {
            get { return _CrmOrderCount; }
            set { _CrmOrderCount = value; }
        }
        private string _TeamCheck;
        public string TeamCheck
        {
            get { return _TeamCheck; }
            set { _TeamCheck = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// 部门编码
        /// </summary>
        private string _Department;
        /// <summary>
        /// Department holds the department code as text and DepartmentValue the SysDictionary form;
        /// the two are set independently.
        /// </summary>
        public string Department
        {
            get { return _Department; }
            set { _Department = value; }
        }

        private SysDictionary _departmentValue;
        public SysDictionary DepartmentValue
        {
            get { return _departmentValue; }
            set { _departmentValue = value; }
        }
        /// <summary>
        /// 复合查询条件(是否加入团队是否审核)
        /// </summary>
        private int _isAddTeamCheck;
        /// <summary>
        /// Non-nullable, so when a query leaves this option unset it reads 0, which cannot be told
        /// apart from an explicit 0.
        /// </summary>
        public int isAddTeamCheck
        {
            get { return _isAddTeamCheck; }
            set { _isAddTeamCheck = value; }
        }
        private System.Nullable<int> _approvalStatus;
        /// <summary>
        /// 申请状态
        /// </summary>
        public System.Nullable<int> ApprovalStatus
        {
            set { _approvalStatus = value; }
            get { return _approvalStatus; }
        }
        /// <summary>
        /// Assigning ApprovalStatus never copies its old value here; a caller that needs the
        /// previous state has to set this property itself.
        /// </summary>
        private System.Nullable<int> _approvalStatusAgo;
        /// <summary>
        /// 前次申请状态
        /// </summary>
        public System.Nullable<int> ApprovalStatusAgo
        {
            set { _approvalStatusAgo = value; }
            get { return _approvalStatusAgo; }
        }
        private System.Nullable<System.DateTime> _checkDate;
        /// <summary>
        /// 审核时间
        /// </summary>
        public System.Nullable<System.DateTime> CheckDate
        {
            set { _checkDate = value; }
            get { return _checkDate; }
        }
        /// <summary>
        /// CheckBy holds an id while CheckName further down holds text; the two are set separately,
        /// as are PrintBy and PrintName.
        /// </summary>
        private System.Nullable<System.Guid> _checkBY;
        /// <summary>
        /// 审核员
        /// </summary>
        public System.Nullable<System.Guid> CheckBy
        {
            set { _checkBY = value; }
            get { return _checkBY; }
        }
        private System.Nullable<System.Guid> _printBy;
        /// <summary>
        /// 印刷人
        /// </summary>
        public System.Nullable<System.Guid> PrintBy
        {
            set { _printBy = value; }
            get { return _printBy; }
        }
        private System.Nullable<System.DateTime> _printDate;
        /// <summary>
        /// 印刷时间
        /// </summary>
        public System.Nullable<System.DateTime> PrintDate
        {
            set { _printDate = value; }
            get { return _printDate; }
        }

        /// <summary>
        /// The SysDictionary form of the approval status, independent of the int ApprovalStatus
        /// above.
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _approvalStatusValue;
        public BELTETRA.Core.Tools.SysDictionary ApprovalStatusValue
        {
            get { return _approvalStatusValue; }
            set { _approvalStatusValue = value; }
        }


        /// <summary>
        /// IsDispose, IsGathering, IsPManage and IsProductManage are nullable int flags that accept
        /// any value, null included.
        /// </summary>
        private System.Nullable<int> _IsDispose;
        public System.Nullable<int> IsDispose
        {
            set { _IsDispose = value; }
            get { return _IsDispose; }
        }

        private string _CheckName;
        public string CheckName
        {
            get { return _CheckName; }
            set { _CheckName = value; }
        }

        private string _PrintName;
        public string PrintName
        {
            get { return _PrintName; }
            set { _PrintName = value; }
        }

        private System.Nullable<int> _IsGathering;
        public System.Nullable<int> IsGathering
        {
            set { _IsGathering = value; }
            get { return _IsGathering; }
        }

        private System.Nullable<int> _IsChina;
        /// <summary>
        /// 是否为国内团队 0：国内； 1：国外
        /// </summary>
        public System.Nullable<int> IsChina
        {
            set { _IsChina = value; }
            get { return _IsChina; }
        }

        /// <summary>
        /// Non-nullable, so a group with no quota set reads 0; the per-channel data in HotChannels
        /// and HotQuotaList is not summed into this number.
        /// </summary>
        private int _HotQuta;
        /// <summary>
        /// 热卖名额
        /// </summary>
        public int HotQuta
        {
            get { return _HotQuta; }
            set { _HotQuta = value; }
        }
        private System.Nullable<int> _IsProductManage;
        /// <summary>
        /// 是否产管直接加团
        /// </summary>
        public System.Nullable<int> IsProductManage
        {
            set { _IsProductManage = value; }
            get { return _IsProductManage; }
        }

        /// <summary>
        /// AdvanceDays and StopDate are stored side by side; StopDate is not computed from
        /// AdvanceDays and a departure date here.
        /// </summary>
        private System.Nullable<int> _AdvanceDays;
        /// <summary>
        /// 提前天数
        /// </summary>
        public System.Nullable<int> AdvanceDays
        {
            set { _AdvanceDays = value; }
            get { return _AdvanceDays; }
        }
        private System.DateTime? _StopDate;
        /// <summary>
        /// 停卖截止日期
        /// </summary>
        public System.DateTime? StopDate
        {
            get { return _StopDate; }
            set { _StopDate = value; }
        }

        /// <summary>
        /// Both lists start null and keep the reference they are given, so code reading them must
        /// allow for null.
        /// </summary>
        private System.Collections.Generic.IList<HotChannelsModel> _HotChannels;
        public System.Collections.Generic.IList<HotChannelsModel> HotChannels
        {
            get { return _HotChannels; }
            set { _HotChannels = value; }
        }
        private System.Collections.Generic.IList<HotQuotaModel> _HotQuotaList;
        public System.Collections.Generic.IList<HotQuotaModel> HotQuotaList
        {
            get { return _HotQuotaList; }
            set { _HotQuotaList = value; }
        }
        private string _PManageUserName;
        /// <summary>
        /// 产管用户名
        /// </summary>
        public string PManageUserName
        {
            get { return _PManageUserName; }
            set { _PManageUserName = value; }
        }
        private System.Nullable<int> _IsPManage;
        public System.Nullable<int> IsPManage
        {
            set { _IsPManage = value; }
            get { return _IsPManage; }
        }

        private string _OperatorName;
        /// <summary>
        /// 运营（领队）
        /// </summary>
        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }

        private System.Nullable<int> _Seqencing;
        /// <summary>
        /// 团队日期排序
        /// </summary>
        public System.Nullable<int> Seqencing
        {
            set { _Seqencing = value; }
            get { return _Seqencing; }
        }
        /// <summary>
        /// Nullable decimal, so an amount that was never set reads null rather than 0.
        /// </summary>
        private decimal? _shishou;
        /// <summary>
        /// 实收
        /// </summary>
        public decimal? shishou
        {
            set { _shishou = value; }
            get { return _shishou; }
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        private System.Nullable<int> _IsPrint;
        /// <summary>
        /// Although named like the flags above, the field is described as a print count, so it
        /// should not be read as a yes/no value.
        /// </summary>
        public System.Nullable<int> IsPrint
        {
            get { return _IsPrint; }
            set { _IsPrint = value; }
        }

        /// <summary>
        /// OrdersCode, TravellerName and InsuranceNum are auto-properties with hidden backing
        /// fields, unlike the explicit fields above; all three start as null.
        /// </summary>
        public string OrdersCode { get; set; }

        public string TravellerName { get; set; }

        /// <summary>
        /// 保险号
        /// </summary>
        public string InsuranceNum { get; set; }
        #endregion
    }
    #endregion 
}
