/*
 * Groups, on top of BaseQModel, what a supplier view works with: one CrmSupplierModel, paged lists
 * of suppliers, link men, contracts and related HotResourcesModel resources, an unpaged
 * operation-history list, a single contract for editing, and a supplier code string. All members
 * are independent references that start null. Nothing links SupplierCode to Supplier, or the lists
 * to each other, so each must be filled on its own.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.QModel;
using System.Collections;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class CrmSupplierQModel:BaseQModel
    {
        private CrmSupplierModel _supplier;

        public CrmSupplierModel Supplier

        {
            // Independent of SupplierList, so the selected supplier is not required to appear in
            // the current page.
            get { return _supplier; }
            set { _supplier = value; }
        }

        private PagedList<CrmSupplierModel> _supplierlist;

        public PagedList<CrmSupplierModel> SupplierList
        {
            get { return _supplierlist; }
            set { _supplierlist = value; }
        }

        private PagedList<CrmSupplierLinkManModel> _linkmanlist;

        public PagedList<CrmSupplierLinkManModel> LinkManList
        {
            get { return _linkmanlist; }
            set { _linkmanlist = value; }
        }

        private PagedList<CommContractModel> _contractlist;

        public PagedList<CommContractModel> ContractList
        {
            get { return _contractlist; }
            set { _contractlist = value; }
        }

        private IList<HotInformationOperateHistoryModel> _recordlist;

        public IList<HotInformationOperateHistoryModel> RecordList
        {
            // An unpaged IList, unlike the PagedList members, so it holds whatever full set a
            // caller assigns.
            get { return _recordlist; }
            set { _recordlist = value; }
        }

        private CommContractModel _contractmodel;

        /// <summary>
        /// 编辑页面合同信息
        /// </summary>
        public CommContractModel ContractModel
        {
            get { return _contractmodel; }
            set { _contractmodel = value; }
        }

        private PagedList<HotResourcesModel> _relationresourceslist;

        /// <summary>
        /// 节点关联的商家资源
        /// </summary>
        public PagedList<HotResourcesModel> RelationResourcesList
        {
            // Each page holds HotResourcesModel items; nothing filters them by SupplierCode, so
            // the caller supplies a matching set.
            get { return _relationresourceslist; }
            set { _relationresourceslist = value; }
        }

        /// <summary>
        /// 添加关联资源的商家EBS供应商编号
        /// </summary>
        private string _suppliercode;

        /// <summary>
        /// Kept apart from Supplier, so it can be set without a full supplier record, and nothing
        /// copies it from Supplier.
        /// </summary>
        public string SupplierCode
        {
            get { return _suppliercode; }
            set { _suppliercode = value; }
        }
    }
}
