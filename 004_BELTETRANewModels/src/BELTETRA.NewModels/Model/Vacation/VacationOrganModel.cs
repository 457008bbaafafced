/*
 * Holds one organisation record: its identity and parent link, a code, names in two languages,
 * type, contact, availability, area, addresses, audit fields, remark, state and blacklist flag.
 * After these come string properties that carry text beside some keys, such as AreaValue,
 * StateValue and ParentValue. Those are independent fields, so setting AreaId or State does not
 * change AreaValue or StateValue. It is Serializable and has no logic.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// OrganModel
	/// </summary>
	[Serializable]
	public partial class VacationOrganModel
	{
		public VacationOrganModel()
		{}
		#region Model
		private Guid _organid;
		/// <summary>
		/// ParentId, LinkMan, AreaId, CreatedBy and ModifiedBy are non-nullable Guids. When unset
		/// they read as Guid.Empty and never null, so a null check cannot detect a missing value.
		/// </summary>
		private Guid _parentid;
		private string _organnum;
		private string _organname;
		private string _eorganname;
		/// <summary>
		/// Type is a nullable long, unlike the other codes, so an organisation may have no type at
		/// all.
		/// </summary>
		private long? _type;
		private Guid _linkman;
		/// <summary>
		/// IsVailable, State and IsBlackList are ints rather than bools and default to 0. The model
		/// does not limit them to particular values.
		/// </summary>
		private int _isvailable;
		private Guid _areaid;
		private string _address;
		private string _eaddress;
		private Guid _createdby;
		/// <summary>
		/// CreatedDate is non-nullable and defaults to DateTime.MinValue. ModifiedDate, by
		/// contrast, is nullable and stays null until a date is set.
		/// </summary>
		private DateTime _createddate;
		private Guid _modifiedby;
		private DateTime? _modifieddate;
		private string _remark;
		private int _state;
		private int _isblacklist;
		/// <summary>
		/// 主键_组织机构
		/// </summary>
		public Guid OrganId
		{
			set{ _organid=value;}
			get{return _organid;}
		}
		/// <summary>
		/// 上级组织机构
		/// </summary>
		public Guid ParentId
		{
			set{ _parentid=value;}
			get{return _parentid;}
		}
		/// <summary>
		/// 单位编码
		/// </summary>
		public string OrganNum
		{
			set{ _organnum=value;}
			get{return _organnum;}
		}
		/// <summary>
		/// 组织机构名称
		/// </summary>
		public string OrganName
		{
			set{ _organname=value;}
			get{return _organname;}
		}
		/// <summary>
		/// 英文名
		/// </summary>
		public string EOrganName
		{
			set{ _eorganname=value;}
			get{return _eorganname;}
		}
		/// <summary>
		/// 机构类型
		/// </summary>
		public long? Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 关键字：联系人
		/// </summary>
		public Guid LinkMan
		{
			set{ _linkman=value;}
			get{return _linkman;}
		}
		/// <summary>
		/// 关键字：是否可用
		/// </summary>
		public int IsVailable
		{
			set{ _isvailable=value;}
			get{return _isvailable;}
		}
		/// <summary>
		/// 所在地区
		/// </summary>
		public Guid AreaId
		{
			set{ _areaid=value;}
			get{return _areaid;}
		}
		/// <summary>
		/// 详细地址
		/// </summary>
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		/// <summary>
		/// 英文地址
		/// </summary>
		public string EAddress
		{
			set{ _eaddress=value;}
			get{return _eaddress;}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public Guid CreatedBy
		{
			set{ _createdby=value;}
			get{return _createdby;}
		}
		/// <summary>
		/// 创建日期
		/// </summary>
		public DateTime CreatedDate
		{
			set{ _createddate=value;}
			get{return _createddate;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public Guid ModifiedBy
		{
			set{ _modifiedby=value;}
			get{return _modifiedby;}
		}
		/// <summary>
		/// 修改日期
		/// </summary>
		public DateTime? ModifiedDate
		{
			set{ _modifieddate=value;}
			get{return _modifieddate;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public int State
		{
			set{ _state=value;}
			get{return _state;}
		}
		/// <summary>
		/// 是否是黑名单
		/// </summary>
		public int IsBlackList
		{
			set{ _isblacklist=value;}
			get{return _isblacklist;}
		}
        /// <summary>
        /// CityValue and ProvinceValue have no matching key property in this class and are held
        /// only as text.
        /// </summary>
        private string _cityvalue;
        public string CityValue
        {
            set { _cityvalue = value; }
            get { return _cityvalue; }
        }
        private string _provincevalue;
        public string ProvinceValue
        {
            set { _provincevalue = value; }
            get { return _provincevalue; }
        }
        private string _areavalue;
        public string AreaValue {
            set { _areavalue = value; }
            get { return _areavalue; }
        }
        /// <summary>
        /// LinkManName is text kept apart from the LinkMan Guid, and the class never derives one
        /// from the other.
        /// </summary>
        private string _linkmanname;
        public string LinkManName
        {
            set { _linkmanname = value; }
            get { return _linkmanname; }
        }
        private string _statevalue;
        public string StateValue
        {
            get { return _statevalue; }
            set { _statevalue = value; }
        }
        private string _parentvalue;
        /// <summary>
        /// 父级名称
        /// </summary>
        public string ParentValue {
            get { return _parentvalue; }
            set { _parentvalue = value; }
        }
		#endregion Model

	}
}
