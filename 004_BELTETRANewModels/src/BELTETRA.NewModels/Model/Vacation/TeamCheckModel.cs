/*
 * Holds one team accounting record as a plain data object. It covers group and product
 * identifiers, departure and trip dates, income, cost and profit totals, head counts by age group,
 * two margin rates, and planning and approval details. Every property only reads and writes its
 * private field, and nothing computes one value from another. Totals, counts and rates therefore
 * agree only if the code that fills the object makes them agree. Approval status, department and
 * line class each exist in a raw form and a SysDictionary form, stored separately and never
 * synced. Every value-type field except Id is nullable, so null marks an unset entry.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 团队核算Model
    /// </summary>
    public class TeamCheckModel
    {
        /// <summary>
        /// Id is the only non-nullable value field and reads 0 until set.
        /// </summary>
        private long _id;
        private string _checkcode;
        private string _teamnum;
        private string _productcode;
        /// <summary>
        /// LeaveDate, StateDate, EndDate and ComeBackDate are four separate nullable dates. No
        /// check keeps them in order or makes any pair match.
        /// </summary>
        private DateTime? _leavedate;
        /// <summary>
        /// Profit is stored on its own and is not computed as Income minus Cost. For example,
        /// Income 1000 and Cost 800 leave Profit null unless a caller sets it to 200.
        /// </summary>
        private decimal? _income;
        private decimal? _cost;
        private decimal? _profit;
        /// <summary>
        /// PeopleNum is not the sum of Children, OldMan and Man. All four are set separately, so
        /// they may disagree or be null.
        /// </summary>
        private int? _peoplenum;
        private int? _children;
        private int? _oldman;
        private int? _man;
        /// <summary>
        /// Hairratethe and MeanHairratethe are raw decimals. Whether they hold a fraction or a
        /// percentage is decided by the code that fills them, not here.
        /// </summary>
        private decimal? _hairratethe;
        private decimal? _meanhairratethe;
        /// <summary>
        /// CreatedDate and the Guid? CreatedBy below record who made the entry and when.
        /// CreatedByName holds a separate display string that this class never links to the Guid.
        /// </summary>
        private DateTime? _createddate;

        /// <summary>
        /// 制单人
        /// </summary>
        private Guid? _createdby;

        /// <summary>
        /// 行程出发时间
        /// </summary>
        private DateTime? _statedate;

        /// <summary>
        /// 行程结束时间
        /// </summary>
        private DateTime? _enddate;

        /// <summary>
        /// 产品名称
        /// </summary>
        private string _productname;

        /// <summary>
        /// 审核状态
        /// </summary>
        private int? _approvalstatus;
        /// <summary>
        /// ApprovalStatusValue is a separate SysDictionary reference. Setting ApprovalStatus does
        /// not update it, and it stays null until assigned.
        /// </summary>
        private SysDictionary _approvalstatusvalue;

        /// <summary>
        /// 行程类型
        /// </summary>
        private int? _routetype;

        /// <summary>
        /// 计调部门
        /// </summary>
        private SysDictionary _departmentvalue;
        /// <summary>
        /// Department is a string and DepartmentValue is a SysDictionary. Each holds its own value,
        /// and neither is derived from the other.
        /// </summary>
        private string _department;

        /// <summary>
        /// 回团日期
        /// </summary>
        private DateTime? _comebackdate;

        /// <summary>
        /// 产品类型
        /// </summary>
        private int? _producttype;

        /// <summary>
        /// 计调人员
        /// </summary>
        private string _createdbyname;

        /// <summary>
        /// 线路设计类别
        /// </summary>
        private SysDictionary _lineclassvalue;
        /// <summary>
        /// LineClass (int?) and LineClassValue (SysDictionary) are likewise stored independently.
        /// Callers that need both must set both.
        /// </summary>
        private int? _lineclass;

        /// <summary>
        /// 行程状态
        /// </summary>
        private int? _tramstate;

        /// <summary>
        /// 确认书打印时间（带团通知书打印时间）
        /// </summary>
        private DateTime? _printdate;

        /// <summary>
        /// .ctor
        /// </summary>
        public TeamCheckModel() { }

        /// <summary>
        /// Id has no summary; it is a long passed through unchanged.
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 核算单号
        /// </summary>
        public string CheckCode
        {
            get { return _checkcode; }
            set { _checkcode = value; }
        }

        /// <summary>
        /// 团号
        /// </summary>
        public string TeamNum
        {
            get { return _teamnum; }
            set { _teamnum = value; }
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; }
        }

        /// <summary>
        /// 出发日期
        /// </summary>
        public DateTime? LeaveDate
        {
            get { return _leavedate; }
            set { _leavedate = value; }
        }

        /// <summary>
        /// 总收入
        /// </summary>
        public decimal? Income
        {
            get { return _income; }
            set { _income = value; }
        }

        /// <summary>
        /// 总支出
        /// </summary>
        public decimal? Cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        /// <summary>
        /// 总毛利
        /// </summary>
        public decimal? Profit
        {
            get { return _profit; }
            set { _profit = value; }
        }

        /// <summary>
        /// 总人数
        /// </summary>
        public int? PeopleNum
        {
            get { return _peoplenum; }
            set { _peoplenum = value; }
        }

        /// <summary>
        /// 儿童人数
        /// </summary>
        public int? Children
        {
            get { return _children; }
            set { _children = value; }
        }

        /// <summary>
        /// 老人人数
        /// </summary>
        public int? OldMan
        {
            get { return _oldman; }
            set { _oldman = value; }
        }

        /// <summary>
        /// 成人人数
        /// </summary>
        public int? Man
        {
            get { return _man; }
            set { _man = value; }
        }

        /// <summary>
        /// 毛利率（实际）
        /// </summary>
        public decimal? Hairratethe
        {
            get { return _hairratethe; }
            set { _hairratethe = value; }
        }

        /// <summary>
        /// 毛利率（平均）
        /// </summary>
        public decimal? MeanHairratethe
        {
            get { return _meanhairratethe; }
            set { _meanhairratethe = value; }
        }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return _createddate; }
            set { _createddate = value; }
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public Guid? CreatedBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }

        /// <summary>
        /// 行程出发时间
        /// </summary>
        public DateTime? StateDate
        {
            get { return _statedate; }
            set { _statedate = value; }
        }

        /// <summary>
        /// 行程结束时间
        /// </summary>
        public DateTime? EndDate
        {
            get { return _enddate; }
            set { _enddate = value; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int? ApprovalStatus
        {
            get { return _approvalstatus; }
            set { _approvalstatus = value; }
        }
        /// <summary>
        /// The getter returns the stored SysDictionary reference itself. Callers that change its
        /// members are changing the same instance this model holds.
        /// </summary>
        public SysDictionary ApprovalStatusValue
        {
            get { return _approvalstatusvalue; }
            set { _approvalstatusvalue = value; }
        }

        /// <summary>
        /// 行程类型
        /// </summary>
        public int? RouteType
        {
            get { return _routetype; }
            set { _routetype = value; }
        }

        /// <summary>
        /// DepartmentValue returns its stored reference in the same way. It does not follow the
        /// Department string.
        /// </summary>
        public SysDictionary DepartmentValue
        {
            get { return _departmentvalue; }
            set { _departmentvalue = value; }
        }

        /// <summary>
        /// 计调部门
        /// </summary>
        public string Department
        {
            get { return _department; }
            set { _department = value; }
        }

        /// <summary>
        /// 回团日期
        /// </summary>
        public DateTime? ComeBackDate
        {
            get { return _comebackdate; }
            set { _comebackdate = value; }
        }

        /// <summary>
        /// 产品类型
        /// </summary>
        public int? ProductType
        {
            get { return _producttype; }
            set { _producttype = value; }
        }

        /// <summary>
        /// 计调人员
        /// </summary>
        public string CreatedByName
        {
            get { return _createdbyname; }
            set { _createdbyname = value; }
        }

        /// <summary>
        /// 线路设计类别
        /// </summary>
        public SysDictionary LineClassValue
        {
            get { return _lineclassvalue; }
            set { _lineclassvalue = value; }
        }

        /// <summary>
        /// 线路设计类别
        /// </summary>
        public int? LineClass
        {
            get { return _lineclass; }
            set { _lineclass = value; }
        }

        /// <summary>
        /// 行程状态
        /// </summary>
        public int? TramState
        {
            get { return _tramstate; }
            set { _tramstate = value; }
        }

        /// <summary>
        /// 确认书打印时间（带团通知书打印时间）
        /// </summary>
        public DateTime? PrintDate
        {
            get { return _printdate; }
            set { _printdate = value; }
        }
    }
}
