/*
 * Stores one verification-code entry: the account and member it belongs to, the code and its type,
 * the target phone or email, when it was sent and when it expires, and a Valid flag. Every
 * property passes its value straight through to its field.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 验证管理
    /// </summary>
    [Serializable]
    public class MemValidateModel
    {
        /// <summary>
        /// Valid starts at 1, not 0, so a new instance reports 1 until it is set. This class does
        /// not say what 1 means.
        /// </summary>
        private int _valid = 1;
        #region Model
        private int _validateid;
        private string _accountid;
        private long _memberid;
        private int _type;
        private string _validatecode;
        /// <summary>
        /// SendDate and ExpiredDate are nullable, and null means not recorded. Nothing here checks
        /// that expiry comes after sending or compares either date with the clock.
        /// </summary>
        private DateTime? _senddate;
        private DateTime? _expireddate;
        /// <summary>
        /// 手机或邮箱
        /// </summary>
        private string mobileOrEmail;

        /// <summary>
        /// 手机或邮箱
        /// </summary>
        public string MobileOrEmail
        {
            get { return mobileOrEmail; }
            set { mobileOrEmail = value; }
        }
        public int ValidateId
        {
            set { _validateid = value; }
            get { return _validateid; }
        }
        public string AccountId
        {
            set { _accountid = value; }
            get { return _accountid; }
        }
        public long MemberId
        {
            set { _memberid = value; }
            get { return _memberid; }
        }
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string ValidateCode
        {
            set { _validatecode = value; }
            get { return _validatecode; }
        }
        public int Valid
        {
            set { _valid = value; }
            get { return _valid; }
        }
        public DateTime? SendDate
        {
            set { _senddate = value; }
            get { return _senddate; }
        }
        public DateTime? ExpiredDate
        {
            set { _expireddate = value; }
            get { return _expireddate; }
        }
        #endregion Model
    }
}
