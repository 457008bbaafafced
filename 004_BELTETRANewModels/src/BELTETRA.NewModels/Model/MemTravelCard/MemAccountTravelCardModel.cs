/*
 * Links one account id to one travel card code, each held as a plain field behind a get/set
 * property with no checks.
 */
using System;

namespace BELTETRA.NewModels.Model.MemTravelCard
{
    /// <summary>
    /// Binary serialization writes the private fields, so renaming or retyping them stops earlier
    /// saved data from loading.
    /// </summary>
    [Serializable]
    public class MemAccountTravelCardModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        private long _id;
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 账户Id
        /// </summary>
        private string _accountid;
        public string AccountId
        {
            get { return _accountid; }
            set { _accountid = value; }
        }

        /// <summary>
        /// 卡编号
        /// </summary>
        private string _travelcardcode;
        public string TravelCardCode
        {
            get { return _travelcardcode; }
            set { _travelcardcode = value; }
        }
    }
}
