/*
 * Holds one internal remark on an order as a serializable data object: its id and code, the order
 * code it belongs to, who wrote it and when, the remark text and the writer's display name.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 订单内部备注表
    /// </summary>
    [Serializable]
    public class VtInteriorRemarkModel
    {
        private long _interiorremarkid;
        private string _interiorremarkcode;
        private string _orderscode;
        /// <summary>
        /// OperateMan is a non-nullable Guid and OperateDate a non-nullable DateTime, so neither
        /// can be null. OperateManName below is stored apart and is not looked up from OperateMan
        /// here.
        /// </summary>
        private Guid _operateman;
        private DateTime _operatedate;
        private string _operatecontent;

        public VtInteriorRemarkModel()
        {
        }

        public long InteriorRemarkId
        {
            get { return _interiorremarkid; }
            set { _interiorremarkid = value; }
        }

        public string InteriorRemarkCode
        {
            get { return _interiorremarkcode; }
            set { _interiorremarkcode = value; }
        }

        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }

        public Guid OperateMan
        {
            get { return _operateman; }
            set { _operateman = value; }
        }

        public DateTime OperateDate
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }

        public string OperateContent
        {
            get { return _operatecontent; }
            set { _operatecontent = value; }
        }
        //下单人姓名
        private string _operatemanname;

        public string OperateManName
        {
            get { return _operatemanname; }
            set { _operatemanname = value; }
        }

    }
}
