/*
 * Carries one advance-order row linking a product, by code and name, to a member, by long id and
 * name. It also holds a creation time, an order number, the member's sex as a string, a nullable
 * departure date and a free TempStr value. Properties are unchecked get/set pairs, so nothing
 * ensures that the order number or member fields are filled.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class VTAdvanceOrderModel
    {
        /// <summary>
        /// Id and MemberId are long, so copying them into int values can overflow above
        /// int.MaxValue.
        /// </summary>
        private long _id;
        private string _productcode;
        private string _productname;
        private long _memberid;
        private string _membername;
        private DateTime _createdate;
        /// <summary>
        /// 订单号
        /// </summary>
        private string _ordernum;

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            // The property is OrderNo while the backing field is _ordernum; field-based
            // serialization records the field name, not the property name.
            get { return _ordernum; }
            set { _ordernum = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string _sex;

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// 产品出发时间
        /// </summary>
        private DateTime? _outdate;

        /// <summary>
        /// 产品出发时间
        /// </summary>
        public DateTime? OutDate
        {
            // Nullable, unlike the non-nullable CreateDate, so an order with no departure date
            // holds null here.
            get { return _outdate; }
            set { _outdate = value; }
        }

        private string _tempstr;

        public string TempStr
        {
            // This class gives TempStr no fixed meaning; whatever a caller stores is carried along
            // unchanged.
            get { return _tempstr; }
            set { _tempstr = value; }
        }

        public VTAdvanceOrderModel()
        { }

        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }

        public string ProductCode
        {
            set { _productcode = value; }
            get { return _productcode; }
        }

        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }

        public long MemberId
        {
            set { _memberid = value; }
            get { return _memberid; }
        }

        public string MemberName
        {
            set { _membername = value; }
            get { return _membername; }
        }
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
    }
}
