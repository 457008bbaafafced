/*
 * Holds one serializable quota record: total, used, available and reserved amounts as ints, a
 * string information number, and the creator and creation time. Every property is a direct get/set
 * over its own field.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 分享销售额model
    /// </summary>
    [Serializable]
    public class HotTolQuotaModel
    {
        #region Model
        private int _tolquotaid;
        private string _tolquotacode;
        /// <summary>
        /// The four amounts are independent fields. Setting ToltalQuota to 100 and UsedQuota to 30
        /// does not make AvailQuota 70; it keeps whatever was last assigned, and nothing stops any
        /// amount from going negative.
        /// </summary>
        private int _toltalquota;
        private int _usedquota;
        private int _availquota;
        private int _reserved;
        private string _informationNum;
        /// <summary>
        /// CreateBy is a non-nullable Guid, so an unset creator cannot be detected by a null check.
        /// </summary>
        private Guid _createBy;
        private DateTime _createDate;
        public int TolQuotaId
        {
            set { _tolquotaid = value; }
            get { return _tolquotaid; }
        }
        public string TolQuotaCode
        {
            set { _tolquotacode = value; }
            get { return _tolquotacode; }
        }
        public int ToltalQuota
        {
            set { _toltalquota = value; }
            get { return _toltalquota; }
        }
        public int UsedQuota
        {
            set { _usedquota = value; }
            get { return _usedquota; }
        }
        public int AvailQuota
        {
            set { _availquota = value; }
            get { return _availquota; }
        }
        public int Reserved
        {
            set { _reserved = value; }
            get { return _reserved; }
        }
        public string InformationNum
        {
            set { _informationNum = value; }
            get { return _informationNum; }
        }
        public Guid CreateBy
        {
            set { _createBy = value; }
            get { return _createBy; }
        }
        public DateTime CreateDate
        {
            set { _createDate = value; }
            get { return _createDate; }
        }
        #endregion Model
    }
}
