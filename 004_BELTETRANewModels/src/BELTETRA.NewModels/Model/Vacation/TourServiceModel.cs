/*
 * Holds one ground-handling product tied to a team through TeamNum, with its product code, flight
 * number, remark, creator and creation time. Every property passes its value straight through to a
 * field, with no checks.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>  
    /// 地接产品 数据实体类  
    /// </summary>  
    [Serializable]
    public class TourServiceModel
    {
        /// <summary>
        /// 地接产品ID.
        /// </summary>
        public long Id
        {
            // Id is a long with no generation here, so it reads 0 until assigned.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 地接产品Code
        /// </summary>
        public string Tourcode
        {
            set { _tourcode = value; }
            get { return _tourcode; }
        }
        /// <summary>
        /// 维一的团队编号.
        /// </summary>
        public string TeamNum
        {
            set { _teamnum = value; }
            get { return _teamnum; }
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
        /// 航班号
        /// </summary>
        public string FilgthNumber
        {
            set { _filgthnumber = value; }
            get { return _filgthnumber; }
        }
        /// <summary>
        /// 地接创建者
        /// </summary>
        public Guid CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        /// <summary>
        /// 地接创建时间
        /// </summary>
        public DateTime? CreatedDate
        {
            // CreatedDate is nullable and gets no default. Unlike CrmSupplierModel.CreateTime, it
            // stays null until set.
            set { _createddate = value; }
            get { return _createddate; }
        }
        #region Model
        private long _id;
        private string _tourcode;
        private string _teamnum;
        private string _remark;
        private string _filgthnumber;
        private Guid _createdby;
        private DateTime? _createddate;
        #endregion Model
    }
}
