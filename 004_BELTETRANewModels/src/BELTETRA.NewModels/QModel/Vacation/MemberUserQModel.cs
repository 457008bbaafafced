/*
 * Bundles a front-end member's login state. It holds the MemberModel and AccountModel from the
 * member namespace, a check flag and a stored mobile string, each as a plain property over a
 * private field.
 */
using BELTETRA.Model.Member;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 前台会员用户信息
    /// </summary>
    public class MemberUserQModel
    {


        /// <summary>
        /// check is set to false here, which is also the bool default, so a new instance always
        /// starts unchecked with both login models null.
        /// </summary>
        public MemberUserQModel()
        {
            check = false;
        }

        /// <summary>
        /// 会员登录信息
        /// </summary>
        private MemberModel _memberlogin;
        public MemberModel MemberLogin
        {
            get { return _memberlogin; }
            set { _memberlogin = value; }
        }


        /// <summary>
        /// 账号登录信息
        /// </summary>
        private AccountModel _accountlogin;
        public AccountModel AccountLogin
        {
            get { return _accountlogin; }
            set { _accountlogin = value; }
        }



        private bool _check;
        public bool check
        {
            get { return _check; }
            set { _check = value; }
        }




        /// <summary>
        /// 常用手机记录
        /// </summary>
        private string _strLoginMobile;
        public string strLoginMobile
        {
            get { return _strLoginMobile; }
            set { _strLoginMobile = value; }
        }




    }
}
