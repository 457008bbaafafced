/*
 * Records who took an order for handling and where that work stands, as mutable properties over
 * private fields. The three-argument constructor fills the order code and both state values and
 * leaves every other field at its default. The parameterless constructor leaves both states null.
 */
using System;


namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VT_OrdersGet:实体类(属性说明自动提取数据库字段的描述信息)
    /// 来源表:VT_OrdersGet
	/// </summary>
	public class VtOrdersGetModel
	{
		public VtOrdersGetModel()
		{}

        /// <summary>
        /// 构造函数
        /// </summary>
        public VtOrdersGetModel(string ordercodevalue, int operatStatevalue, int ordersgetstatevalue)
        {
            // The plain int arguments go into nullable fields, so an instance built here always
            // has both states set. For example, ("X", 1, 3) gives OperatState 1 and OrdersGetState
            // 3, and neither value is checked against the listed codes.
            _orderscode = ordercodevalue;
            _operatState = operatStatevalue;
            _ordersgetstate = ordersgetstatevalue;
        }

		#region Model
        private long _id;
        private string _ordersgetcode;
        private string _orderscode;
        private Guid _ordersgetemployee;
        private String _ordersgetname;
        private string _roleid;
        private string _iplocation;
        /// <summary>
        /// _ordersgetstate and _operatState are separate nullable ints and nothing here ties one to
        /// the other, so a caller that changes one must update the other itself.
        /// </summary>
        private int? _ordersgetstate;
        private DateTime? _checkindate;
        private int? _operatState;
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 编号
		/// </summary>
		public string OrdersGetCode
		{
			set{ _ordersgetcode=value;}
			get{return _ordersgetcode;}
		}
		/// <summary>
		/// 订单编号
		/// </summary>
		public string OrdersCode
		{
			set{ _orderscode=value;}
			get{return _orderscode;}
		}
		/// <summary>
		/// 执行人
		/// </summary>
		public Guid OrdersGetEmployee
		{
			set{ _ordersgetemployee=value;}
			get{return _ordersgetemployee;}
		}
		/// <summary>
		/// 修改过目前状态的执行人名称
		/// </summary>
		public string OrdersGetName
		{
			set{ _ordersgetname = value;}
			get{return _ordersgetname;}
		}
		/// <summary>
		/// 角色ID
		/// </summary>
		public string RoleId
		{
			set{ _roleid=value;}
			get{return _roleid;}
		}
		/// <summary>
		/// 操作地址
		/// </summary>
		public string IpLocation
		{
			set{ _iplocation=value;}
			get{return _iplocation;}
		}
		/// <summary>
		/// 当前状态（3，工作中，4，等待处理，5，执行完成，7，完成）
		/// </summary>
		public int? OrdersGetState
		{
			set{ _ordersgetstate=value;}
			get{return _ordersgetstate;}
		}
		public DateTime? CheckInDate
		{
			set{ _checkindate=value;}
			get{return _checkindate;}
		}
		/// <summary>
		/// 0 ，代表，我点击放入待办库中等待处理，1代表正式开始工作哦了，2代表，处理完毕，3，交回督导处理
		/// </summary>
		public int? OperatState
		{
			set{ _operatState=value;}
			get{return _operatState;}
		}
		#endregion Model

	}
}
