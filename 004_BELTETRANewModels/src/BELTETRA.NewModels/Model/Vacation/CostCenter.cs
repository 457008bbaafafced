/*
 * Holds one cost center: its id and code, a distributor number, a credit rating code and a credit
 * limit. No logic runs here. The rating is stored twice, once as the int code and once as a
 * SysDictionary object, and the class does not keep the two in step.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// V_CostCenter:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CostCenterModel
    {
        public CostCenterModel()
        { }
        #region Model
        private int _costcenterid;
        private string _costcentercode;
        private string _distributorsnum;
        /// <summary>
        /// CreditTating takes the codes 1 to 6 listed on the property. An unset instance reads 0,
        /// which is none of them.
        /// </summary>
        private int _credittating;
        /// <summary>
        /// CreditLimit is a non-nullable decimal, so 0 stands both for a zero limit and for a value
        /// that was never set.
        /// </summary>
        private decimal _creditlimit;
        public int CostCenterId
        {
            set { _costcenterid = value; }
            get { return _costcenterid; }
        }
        public string CostCenterCode
        {
            set { _costcentercode = value; }
            get { return _costcentercode; }
        }
        public string DistributorsNum
        {
            set { _distributorsnum = value; }
            get { return _distributorsnum; }
        }
        /// <summary>
        /// 信用评级：1.红星，2.白金会员，3.黄金rui会员，4.wan会员，5.长城，6.企业应收
        /// </summary>
        public int CreditTating
        {
            set { _credittating = value; }
            get { return _credittating; }
        }
        /// <summary>
        /// 信用额度
        /// </summary>
        public decimal CreditLimit
        {
            set { _creditlimit = value; }
            get { return _creditlimit; }
        }


        private SysDictionary _credittatingsys;
        public SysDictionary CredittatingSys
        {
            get { return _credittatingsys; }
            set { _credittatingsys = value; }
        }



        #endregion Model

    }
}
