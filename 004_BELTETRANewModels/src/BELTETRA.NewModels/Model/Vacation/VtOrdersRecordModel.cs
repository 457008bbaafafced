/*
 * Stores one operation log entry for an order: which order, what kind of operation, who did it
 * from which IP and role, when, and a free-text note. Type, operator id and time are nullable, so
 * a record can leave them unset. OperateTypeValue and OperateName are strings kept next to the raw
 * type and operator id and are not derived from them.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 操作记录表Model
    /// </summary>

    public class VtOrdersRecordModel
    {
        /// <summary>
        ///  操作记录表
        /// </summary>
        public VtOrdersRecordModel()
        { }

        private long _recordid;
        /// <summary>
        /// 操作ID
        /// </summary>
        public long RecordId
        {
            get { return _recordid; }
            set { _recordid = value; }
        }
        private string _recordcode;
        /// <summary>
        /// 操作编码
        /// </summary>
        public string RecordCode
        {
            get { return _recordcode; }
            set { _recordcode = value; }
        }
        private string _orderscode;
        /// <summary>
        /// 订单编码
        /// </summary>
        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }

        /// <summary>
        /// Nullable, so null means no type was recorded, which is distinct from any of the 1 to 7
        /// codes. OperateTypeValue below must be set separately because nothing here maps the
        /// number to its text.
        /// </summary>
        private int? _operatetype;
        /// <summary>
        /// 操作类型：1.下单2订单审核3付款4支付款审核5退单6修改订单7修改子订单
        /// </summary>
        public int? OperateType
        {
            get { return _operatetype; }
            set { _operatetype = value; }
        }

        /// <summary>
        /// 操作类型：1.下单2订单审核3付款4支付款审核5退单6修改订单7修改子订单
        /// </summary>
        public string OperateTypeValue { get; set; }



        private string _operateip;
        /// <summary>
        /// 操作IP
        /// </summary>
        public string OperateIp
        {
            get { return _operateip; }
            set { _operateip = value; }
        }
        private Guid? _operateid;
        /// <summary>
        /// 操作员ID
        /// </summary>
        public Guid? OperateId
        {
            get { return _operateid; }
            set { _operateid = value; }
        }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperateName { get; set; }
        
        
        private string _role;
        /// <summary>
        /// 操作角色
        /// </summary>
        public string Role
        {
            get { return _role; }
            set { _role = value; }
        }
        /// <summary>
        /// Nullable, so a record built without a time reads null instead of DateTime.MinValue, and
        /// code that sorts by time must decide where null entries go.
        /// </summary>
        private DateTime? _operatedate;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? OperateDate
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }
        /// <summary>
        /// The summary calls this a remark, and it holds the free-text content of the operation.
        /// </summary>
        private string _operatecontent;
        /// <summary>
        /// 备注
        /// </summary>
        public string OperateContent
        {
            get { return _operatecontent; }
            set { _operatecontent = value; }
        }

    }
}
