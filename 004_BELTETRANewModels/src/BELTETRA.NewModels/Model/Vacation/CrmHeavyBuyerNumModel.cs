/*
 * Carries one record that ties an identity-document number to an optional organisation, with a
 * creation date, remark and source code. It is marked Serializable and has no behaviour beyond
 * field-backed properties.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CrmHeavyBuyerNumModel
    /// </summary>
    [Serializable]
    public partial class CrmHeavyBuyerNumModel
    {
        public CrmHeavyBuyerNumModel()
        { }
        #region Model
        private long _id;
        private string _cardnum;
        /// <summary>
        /// OrganId is nullable, so a record can exist with no organisation, and null here is
        /// distinct from Guid.Empty.
        /// </summary>
        private Guid? _organid;
        /// <summary>
        /// CreateDate has no initializer, so an instance that is never explicitly filled has
        /// CreateDate equal to DateTime.MinValue.
        /// </summary>
        private DateTime _createdate;
        private string _remark;
        /// <summary>
        /// SourceCode is kept as free text, and nothing here checks it against any dictionary of
        /// sources.
        /// </summary>
        private string _sourcecode;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 证件号
        /// </summary>
        public string CardNum
        {
            set { _cardnum = value; }
            get { return _cardnum; }
        }
        /// <summary>
        /// 组织机构
        /// </summary>
        public Guid? OrganId
        {
            set { _organid = value; }
            get { return _organid; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 系统来源编号_数据字典（来源）
        /// </summary>
        public string SourceCode
        {
            set { _sourcecode = value; }
            get { return _sourcecode; }
        }
        #endregion Model

    }
}
