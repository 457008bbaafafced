/*
 * Carries one team leader's visa handling for one resource: the leader and resource codes, the
 * resource name, a nullable visa state, need-visa and rush flags, the team number, and a
 * SysDictionary and a string held for the visa value. Unlike several neighbouring models it has no
 * [Serializable] attribute, so formatter-based serialization rejects an instance.
 */
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 领队签证信息 Model
    /// </summary>
    public class TeamLeaderVisaModel
    {
        #region Model
        private long _id;
        private string _leadercode;
        private string _resourcescode;
        private string _resourcesname;
        /// <summary>
        /// The three int? fields start as null, so an unset state can be told apart from an
        /// explicit 0.
        /// </summary>
        private int? _visastate;
        private int? _isvisa;
        private int? _ishurried;
        private string _TeamNum;
        public string TeamNum
        {
            get { return _TeamNum; }
            set { _TeamNum = value; }
        }
        /// <summary>
        /// TeamleaderVisaValue and TeamleaderVisaStr are stored apart from VisaState and from each
        /// other. Assigning one does not update the others, so each must be filled separately.
        /// </summary>
        private SysDictionary _TeamleaderVisaValue;
        public SysDictionary TeamleaderVisaValue
        {
            get { return _TeamleaderVisaValue; }
            set { _TeamleaderVisaValue = value; }
        }

        private string _TeamleaderVisaStr;
        public string TeamleaderVisaStr
        {
            get { return _TeamleaderVisaStr; }
            set { _TeamleaderVisaStr = value; }
        }
       
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 领队Code
        /// </summary>
        public string LeaderCode
        {
            set { _leadercode = value; }
            get { return _leadercode; }
        }
        /// <summary>
        /// 游玩资源code
        /// </summary>
        public string ResourcesCode
        {
            set { _resourcescode = value; }
            get { return _resourcescode; }
        }
        /// <summary>
        /// 游玩资源名称
        /// </summary>
        public string ResourcesName
        {
            set { _resourcesname = value; }
            get { return _resourcesname; }
        }
        /// <summary>
        /// 签证办理状态
        /// </summary>
        public int? VisaState
        {
            set { _visastate = value; }
            get { return _visastate; }
        }
        /// <summary>
        /// 是否需要签证
        /// </summary>
        public int? IsVisa
        {
            set { _isvisa = value; }
            get { return _isvisa; }
        }
        /// <summary>
        /// 是否加急
        /// </summary>
        public int? IsHurried
        {
            set { _ishurried = value; }
            get { return _ishurried; }
        }
        #endregion Model

    }
}
