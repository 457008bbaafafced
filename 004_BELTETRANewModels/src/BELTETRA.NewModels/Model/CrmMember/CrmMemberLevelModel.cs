/*
 * Holds one membership card level as a plain serializable data object: a numeric key, a code and
 * display name, a pair of spending bounds and a creation timestamp. Every property simply stores
 * and returns its private backing field, with no validation or derived values, so callers may fill
 * and read it in any order.
 */
using System;

namespace BELTETRA.NewModels.Model.CrmMember
{
    [Serializable]
    /// <summary>
    /// 会员卡级别说明表Model
    /// </summary>
    public class CrmMemberLevelModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CrmMemberLevelModel()
        {
        }
        private long _id;
        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        private string _levelcode;
        /// <summary>
        /// 会员卡级别编码
        /// </summary>
        public string LevelCode
        {
            get { return _levelcode; }
            set { _levelcode = value; }
        }
        
        private string _levelname;
        /// <summary>
        /// 会员卡级别
        /// </summary>
        public string LevelName
        {
            get { return _levelname; }
            set { _levelname = value; }
        }
        
        /// <summary>
        /// Nothing here checks that ExpenditureMax is at least ExpenditureMin, and both read 0
        /// until set, so any range rule belongs to whoever fills the object.
        /// </summary>
        private decimal _expendituremax;
        /// <summary>
        /// 消费额度（大）
        /// </summary>
        public decimal ExpenditureMax
        {
            get { return _expendituremax; }
            set { _expendituremax = value; }
        }
        
        private decimal _expendituremin;
        /// <summary>
        /// 消费额度（小）
        /// </summary>
        public decimal ExpenditureMin
        {
            get { return _expendituremin; }
            set { _expendituremin = value; }
        }
        
        /// <summary>
        /// DateTime is a value type, so an unset CreateDate reads DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
    }
}
