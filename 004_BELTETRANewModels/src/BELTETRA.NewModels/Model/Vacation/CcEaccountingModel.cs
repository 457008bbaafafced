using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CC_Eaccounting:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CcEaccountingModel
    {
        #region 属性集
        /// <summary>
        /// AccountingId has no summary. It is 0 until assigned.
        /// </summary>
        public int AccountingId
        {

            get { return _accountingid; }
            set { _accountingid = value; }
        }
        /// <summary>
        /// 流水编号
        /// </summary>
        public string AccountingCode
        {

            // Code and number fields here are null until set, and no format or length is enforced.
            get { return _accountingcode; }
            set { _accountingcode = value; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo
        {

            get { return _orderno; }
            set { _orderno = value; }
        }
        /// <summary>
        /// 转账内容
        /// </summary>
        public string TransferContent
        {

            get { return _transfercontent; }
            set { _transfercontent = value; }
        }
        /// <summary>
        /// 转账账号
        /// </summary>
        public string TransferNo
        {

            // TransferNo is a string, so account numbers keep leading zeros and may exceed any
            // integer range.
            get { return _transferno; }
            set { _transferno = value; }
        }
        /// <summary>
        /// 转账姓名
        /// </summary>
        public string TransferName
        {

            get { return _transfername; }
            set { _transfername = value; }
        }
        /// <summary>
        /// 办理部门编号
        /// </summary>
        public string TreatDeptNo
        {

            get { return _treatdeptno; }
            set { _treatdeptno = value; }
        }
        /// <summary>
        /// 办理人编号
        /// </summary>
        public string TreatNo
        {

            get { return _treatno; }
            set { _treatno = value; }
        }
        /// <summary>
        /// 办理人姓名
        /// </summary>
        public string TreatName
        {

            get { return _treatname; }
            set { _treatname = value; }
        }
        /// <summary>
        /// 办理时间
        /// </summary>
        public DateTime TreatTime
        {

            // An unset TreatTime is DateTime.MinValue.
            get { return _treattime; }
            set { _treattime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {

            get { return _remark; }
            set { _remark = value; }
        }
        #endregion

        /// <summary>
        /// Under [Serializable], these field names are part of the serialized form, so renaming one
        /// breaks earlier data.
        /// </summary>
        private int _accountingid;
        /// <summary>
        /// 流水编号
        /// </summary>
        private string _accountingcode;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderno;
        /// <summary>
        /// 转账内容
        /// </summary>
        private string _transfercontent;
        /// <summary>
        /// 转账账号
        /// </summary>
        private string _transferno;
        /// <summary>
        /// 转账姓名
        /// </summary>
        private string _transfername;
        /// <summary>
        /// 办理部门编号
        /// </summary>
        private string _treatdeptno;
        /// <summary>
        /// 办理人编号
        /// </summary>
        private string _treatno;
        /// <summary>
        /// 办理人姓名
        /// </summary>
        private string _treatname;
        /// <summary>
        /// 办理时间
        /// </summary>
        private DateTime _treattime;
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
    }
}
