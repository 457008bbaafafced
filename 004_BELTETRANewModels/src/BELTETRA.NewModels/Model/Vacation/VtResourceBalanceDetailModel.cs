/*
 * Ties together a resource draw document, a resource deduction document and an order by their code
 * strings, one link per instance. All three are plain strings that default to null. Nothing here
 * checks that they refer to existing records or to each other.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtResourceBalanceDetail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VtResourceBalanceDetailModel
    {
        public VtResourceBalanceDetailModel()
        { }
        #region Model
        private long _id;
        private string _resourcedrawcode;
        private string _resourcecheckcode;
        private string _orderscode;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 资源领用单号
        /// </summary>
        public string ResourceDrawCode
        {
            set { _resourcedrawcode = value; }
            get { return _resourcedrawcode; }
        }
        /// <summary>
        /// 资源抵扣单号
        /// </summary>
        public string ResourceCheckCode
        {
            set { _resourcecheckcode = value; }
            get { return _resourcecheckcode; }
        }
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        #endregion Model

    }
}
