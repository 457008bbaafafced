using System;

namespace BELTETRA.NewModels.Model.Comm
{
    /// <summary>
    /// 旅客实体
    /// </summary>
    [Serializable]
    public class PassengerComm
    {
        /// <summary>
        /// 收客登录账号（Outerno）
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// Birthday
        /// </summary>
        public string Birthday { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        public string CertifyNo { get; set; }
        /// <summary>
        /// 证件类型 
        /// </summary>
        public int? CertifyType { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreatedDate { get; set; }
        /// <summary>
        /// email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 护照证件号
        /// </summary>
        public string HuZhaoCard { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// IDCard
        /// </summary>
        public string IDCard { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifiedDate { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 拼音名字
        /// </summary>
        public string PinYinName { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }
    }
}
