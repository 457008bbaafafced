/*
 * Carries one CRM member integral-detail record with no logic of its own: each public property
 * reads and writes its own private field, with no validation, derived values or links between
 * properties. It is marked [Serializable], so runtime formatters store the private fields rather
 * than the properties, and renaming a field changes the serialized shape even if the property name
 * stays the same.
 */
using System;

namespace BELTETRA.NewModels.Model.CrmMember
{
    /// <summary>
    /// CRM_MemberIntegralDetail
    /// </summary>
    [Serializable]
    public class CrmMemberIntegralDetailModel
    {
        #region begin private fields and properties
        ///<summary>
        /// Id
        ///</summary>
        private long _id;

        ///<summary>
        /// IntegralDetailCode
        ///</summary>
        private string _integraldetailcode;

        ///<summary>
        /// MemIntegralCode
        ///</summary>
        private string _memintegralcode;

        ///<summary>
        /// IntegralType
        ///</summary>
        private int _integraltype;

        ///<summary>
        /// IntegralCount
        ///</summary>
        private int _integralcount;

        ///<summary>
        /// ProductCode
        ///</summary>
        private string _productcode;

        ///<summary>
        /// CreateDate
        ///</summary>
        private DateTime _createdate;

        ///<summary>
        /// IntegralRule
        ///</summary>
        private string _integralrule;
        #endregion

        #region begin empty constructor
        /// <summary>
        /// constructor
        /// </summary>
        public CrmMemberIntegralDetailModel() { }
        #endregion
        #region begin properties

        ///<summary>
        ///Id
        ///</summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        ///<summary>
        ///IntegralDetailCode
        ///</summary>
        public string IntegralDetailCode
        {
            // Code strings such as this one stay null until set, and nothing here checks their
            // format, length or uniqueness.
            get { return _integraldetailcode; }
            set { _integraldetailcode = value; }
        }

        ///<summary>
        ///MemIntegralCode
        ///</summary>
        public string MemIntegralCode
        {
            get { return _memintegralcode; }
            set { _memintegralcode = value; }
        }

        ///<summary>
        ///IntegralType
        ///</summary>
        public int IntegralType
        {
            // IntegralType is a plain int with no nullable form, so a record whose type was never
            // set reads 0, the same as one set to 0 on purpose.
            get { return _integraltype; }
            set { _integraltype = value; }
        }

        ///<summary>
        ///IntegralCount
        ///</summary>
        public int IntegralCount
        {
            // The count is stored exactly as given: the setter accepts negative values and does no
            // range or overflow checking, so whatever sign the count uses is decided by the
            // caller.
            get { return _integralcount; }
            set { _integralcount = value; }
        }

        ///<summary>
        ///ProductCode
        ///</summary>
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; }
        }

        ///<summary>
        ///CreateDate
        ///</summary>
        public DateTime CreateDate
        {
            // CreateDate has no initializer and DateTime is a value type, so it reads
            // DateTime.MinValue until a caller assigns it, and code that needs a real date has to
            // test for that value.
            get { return _createdate; }
            set { _createdate = value; }
        }

        ///<summary>
        ///IntegralRule
        ///</summary>
        public string IntegralRule
        {
            get { return _integralrule; }
            set { _integralrule = value; }
        }

        #endregion
    }
}
