/*
 * Defines two models built on BaseQModel. DistributorsQModel gathers one distributor, a paged list
 * of distributors, a plain list of parent distributors, an organisation, a linked contact, member,
 * area and employee records, a count, and the IsBoss and IsMe flags. CrmSupplierLinkManQModel
 * carries one supplier contact and a paged list of them. Neither holds logic, and every reference
 * member is null until assigned.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System.Collections.Generic;
using BELTETRA.Model.System;
using BELTETRA.Model.Member;
using BELTETRA.Core;
using EmployeeModel = BELTETRA.NewModels.Model.Vacation.EmployeeModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class DistributorsQModel : BaseQModel
    {
        /// <summary>
        /// 渠道实体
        /// </summary>
        private CrmDistributorsModel _distributor;

        /// <summary>
        /// 渠道实体
        /// </summary>
        public CrmDistributorsModel Distributor
        {
            get { return _distributor; }
            set { _distributor = value; }
        }

        /// <summary>
        /// 渠道分页列表
        /// </summary>
        private PagedList<CrmDistributorsModel> _distributorlist;

        /// <summary>
        /// 渠道分页列表
        /// </summary>
        public PagedList<CrmDistributorsModel> DistributorList
        {
            get { return _distributorlist; }
            set { _distributorlist = value; }
        }

        /// <summary>
        /// 父节点数据列表
        /// </summary>
        private List<CrmDistributorsModel> _parentdistributorlist;
        /// <summary>
        /// 父节点数据列表
        /// </summary>
        public List<CrmDistributorsModel> ParentDistributorList
        {
            // ParentDistributorList is a List<T>, unlike DistributorList, which is a PagedList.
            // Nothing here derives either list from the other.
            get { return _parentdistributorlist; }
            set { _parentdistributorlist = value; }
        }

        private OrganModel _organmodel;
        /// <summary>
        /// 渠道所属的组织机构
        /// </summary>
        public OrganModel OrganModel {
            get { return _organmodel; }
            set { _organmodel = value; }
        }

        /// <summary>
        /// IsBoss is a public int field rather than a property, and it defaults to 0. Reflection or
        /// binding that enumerates only properties will not see it.
        /// </summary>
        public int IsBoss;
        private bool _isme;
        /// <summary>
        /// 是否给自己搜索
        /// </summary>
        public bool IsMe
        {
            get { return _isme; }
            set { _isme = value; }
        }


        //联系人模型
        private CrmLinkmanModel _crmlinkman;
        /// <summary>
        /// 填写联系人时
        /// </summary>
        public CrmLinkmanModel LinkMan
        {
            get { return _crmlinkman; }
            set { _crmlinkman = value; }
        }




        /// <summary>
        /// 返回旅游部网站预订渠道数量
        /// </summary>
        private int _Count;
        /// <summary>
        /// Count is a stored value set by whoever fills the model. It is not computed from
        /// DistributorList.
        /// </summary>
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private MemberModel _member;
        public MemberModel Member {
            get { return _member; }
            set { _member = value; }
        }

        private CommAreaModel _area;
        public CommAreaModel Area {
            get { return _area; }
            set { _area = value; }
        }

        private EmployeeModel _employee;

        public EmployeeModel Employee {
            get { return _employee; }
            set { _employee = value; }
        }


       
    }

    /// <summary>
    /// Shares only the BaseQModel base with DistributorsQModel. Its single SupplierLinkMan is not
    /// tied to any entry of SupplierLinkManList.
    /// </summary>
    public class CrmSupplierLinkManQModel : BaseQModel
    {


        /// <summary>
        /// 供应商联系人分页 
        /// </summary>
        private PagedList<CrmSupplierLinkManModel> _supplierlinkmanList;

        /// <summary>
        /// 供应商联系人分页 
        /// </summary>
        public PagedList<CrmSupplierLinkManModel> SupplierLinkManList
        {
            get { return _supplierlinkmanList; }
            set { _supplierlinkmanList = value; }
        }



        /// <summary>
        /// 供应商联系人 
        /// </summary>
        private CrmSupplierLinkManModel _supplierlinkman;

        /// <summary>
        /// 供应商联系人 
        /// </summary>
        public CrmSupplierLinkManModel SupplierLinkMan
        {
            get { return _supplierlinkman; }
            set { _supplierlinkman = value; }
        }

    }
}
