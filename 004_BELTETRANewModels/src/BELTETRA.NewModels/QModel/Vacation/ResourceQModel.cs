/*
 * Carries the query values and results of a resource search and selection on top of BaseQModel.
 * Inputs such as supplier name, price bounds, date range, resource type, validity, name, code and
 * two type flags sit beside three result holders. These are a paged list of matched resources, a
 * paged list of resources for the chosen quota and a plain list of quota resources. Selected items
 * travel as strings in SelResources and SelQuotas. The constructor only changes the inherited page
 * size; every other member is a plain read/write value.
 */
using System;
using System.Collections.Generic;
using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 资源查询模型
    /// </summary>
    public class ResourceQModel : BaseQModel
    {
        public ResourceQModel()
        { 
            // Every new instance starts with the inherited PagedSetting.PagedSize at 10, so a
            // caller that wants another page size must set it after construction. This line relies
            // on PagedSetting already existing once the base constructor has run.
            PagedSetting.PagedSize = 10;
        }

        /// <summary>
        ///  产品信息
        /// </summary>
        private HotResourcesModel _hotResources ;
        public HotResourcesModel HotResources
        {
            get { return _hotResources; }
            set { _hotResources = value; }
        }

        /// <summary>
        ///  产品信息列表
        /// </summary>
        private PagedList<HotResourcesModel> _hotResourcesList;
        public PagedList<HotResourcesModel> HotResourcesList
        {
            get { return _hotResourcesList; }
            set { _hotResourcesList = value; }
        }

        /// <summary>
        ///  产品供应商名称
        /// </summary>
        private string _supplierName;
        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }


        /// <summary>
        ///  产品供应商价格最小值
        /// </summary>
        private string _minPrice;
        /// <summary>
        /// MinPrice and MaxPrice are strings, not numbers, so parsing them and checking that the
        /// minimum is not above the maximum is left to the code that reads them.
        /// </summary>
        public string MinPrice
        {
            get { return _minPrice; }
            set { _minPrice = value; }
        }

        /// <summary>
        ///  产品供应商价格最大值
        /// </summary>
        private string _maxPrice;
        public string MaxPrice
        {
            get { return _maxPrice; }
            set { _maxPrice = value; }
        }
               
        /// <summary>
        /// StartDate and EndDate are nullable, so either bound can be left null, and no order
        /// between them is enforced.
        /// </summary>
        private DateTime? _startDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        private DateTime? _endDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        private string _resourceType;
        /// <summary>
        /// 资源分类
        /// </summary>
        public string ResourceType
        {
            get { return _resourceType; }
            set { _resourceType = value; }
        }

        /// <summary>
        /// _isValid starts as the string "0" rather than null, so an instance that never had
        /// IsValid assigned still carries that value.
        /// </summary>
        private string _isValid = "0";
        /// <summary>
        /// 是否有效Y/N
        /// </summary>
        public string IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }


        private string _quotaCode;
        /// <summary>
        /// 配额编号
        /// </summary>
        public string QuotaCode
        {
            get { return _quotaCode; }
            set { _quotaCode = value; }
        }

        /// <summary>
        /// SelQuotaResources is a paged list while QuotaResourcesList below is a plain IList; both
        /// hold HotResourcesModel and are assigned independently.
        /// </summary>
        private PagedList<HotResourcesModel> _selQuotaResources;
        /// <summary>
        /// 所选配额产品列表
        /// </summary>
        public PagedList<HotResourcesModel> SelQuotaResources
        {
            get { return _selQuotaResources; }
            set { _selQuotaResources = value; }
        }

        private IList<HotResourcesModel> _quotaResourcesList;
        /// <summary>
        /// 配额产品列表
        /// </summary>
        public IList<HotResourcesModel> QuotaResourcesList
        {
            get { return _quotaResourcesList; }
            set { _quotaResourcesList = value; }
        }

        private string _selResources;
        /// <summary>
        /// 已选产品列表
        /// </summary>
        public string SelResources
        {
            get { return _selResources; }
            set { _selResources = value; }
        }

        private string _selQuotas;
        /// <summary>
        /// 已添加配额
        /// </summary>
        public string SelQuotas
        {
            get { return _selQuotas; }
            set { _selQuotas = value; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        private string _resourceName;
        public string ResourceName
        {
            get { return _resourceName; }
            set { _resourceName = value; }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        private string _resourcesCode;
        public string ResourcesCode
        {
            get { return _resourcesCode; }
            set { _resourcesCode = value; }
        }

        /// <summary>
        ///  是否套路线或是散客
        /// </summary>
        private int _isFixed;
        /// <summary>
        /// IsFixed and Type are two separate ints, and setting one does not change the other.
        /// </summary>
        public int IsFixed
        {
            get { return _isFixed; }
            set { _isFixed = value; }
        }

        /// <summary>
        /// 1散客2集组
        /// </summary>
        public int Type
        {
            get;
            set;
        }


    }

}
