/*
 * Holds one delivery address for a member, with its postcode and contact person. Each property
 * only stores and returns its own field, with no checks.
 */
using System;

namespace BELTETRA.NewModels.Model.CrmMember
{
	/// <summary>
	/// CrmMemberShippingAddress:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CrmMemberShippingAddressModel
	{
		public CrmMemberShippingAddressModel()
		{}
        #region Model
        private long _id;
        /// <summary>
        /// MemCode is a string code, not a numeric Id, so addresses are matched to a member by
        /// comparing strings.
        /// </summary>
        private string _memcode;
        private string _shippingaddress;
        private string _postnum;
        private string _linkman;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemCode
        {
            set { _memcode = value; }
            get { return _memcode; }
        }
        /// <summary>
        /// 配送地址
        /// </summary>
        public string ShippingAddress
        {
            set { _shippingaddress = value; }
            get { return _shippingaddress; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string PostNum
        {
            set { _postnum = value; }
            get { return _postnum; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan
        {
            set { _linkman = value; }
            get { return _linkman; }
        }


        /// <summary>
        /// IsDefult is an int flag that reads 0 when unset. Nothing in this class stops several
        /// addresses with the same MemCode from carrying the same flag value.
        /// </summary>
        private int _isdefult;
        /// <summary>
        /// 是否默认地址
        /// </summary>
        public int IsDefult
        {
            set { _isdefult = value; }
            get { return _isdefult; }
        }

        #endregion Model

    }
}
