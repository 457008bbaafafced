#pragma warning disable 1591

namespace BELTETRA.Persistence {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using BELTETRA.Persistence.Dest;


	/// <summary>
	/// 摘要：Linq to sql DataContext 生成过程中所用的属性声明
	///</summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "CCTDB")]
    public partial class VacationDBDataContext : System.Data.Linq.DataContext
    {
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

        public VacationDBDataContext() :
                base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString, mappingSource)
        {
            OnCreated();
        }

        public VacationDBDataContext(string connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public VacationDBDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public VacationDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public VacationDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
            OnCreated();
        }

        public System.Data.Linq.Table<Comm_Area> Comm_Area
        {
            get
            {
                return this.GetTable<Comm_Area>();
            }
        }

        public System.Data.Linq.Table<Crm_Supplier> Crm_Supplier
        {
            get
            {
                return this.GetTable<Crm_Supplier>();
            }
        }

        public System.Data.Linq.Table<Comm_ClickNumber> Comm_ClickNumber
        {
            get
            {
                return this.GetTable<Comm_ClickNumber>();
            }
        }

        public System.Data.Linq.Table<Comm_Tag> Comm_Tag
        {
            get
            {
                return this.GetTable<Comm_Tag>();
            }
        }

        public System.Data.Linq.Table<Comm_Theme> Comm_Theme
        {
            get
            {
                return this.GetTable<Comm_Theme>();
            }
        }

        public System.Data.Linq.Table<Crm_CostCenter> Crm_CostCenter
        {
            get
            {
                return this.GetTable<Crm_CostCenter>();
            }
        }

        public System.Data.Linq.Table<Hot_Channels> Hot_Channels
        {
            get
            {
                return this.GetTable<Hot_Channels>();
            }
        }

        public System.Data.Linq.Table<Hot_Travel> Hot_Travel
        {
            get
            {
                return this.GetTable<Hot_Travel>();
            }
        }

        public System.Data.Linq.Table<Hot_Information> Hot_Information
        {
            get
            {
                return this.GetTable<Hot_Information>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_Picture> Hot_Information_Picture
        {
            get
            {
                return this.GetTable<Hot_Information_Picture>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_Topics> Hot_Information_Topics
        {
            get
            {
                return this.GetTable<Hot_Information_Topics>();
            }
        }

        public System.Data.Linq.Table<Hot_Leader> Hot_Leader
        {
            get
            {
                return this.GetTable<Hot_Leader>();
            }
        }

        public System.Data.Linq.Table<Hot_Picture> Hot_Picture
        {
            get
            {
                return this.GetTable<Hot_Picture>();
            }
        }

        public System.Data.Linq.Table<Hot_Quota> Hot_Quota
        {
            get
            {
                return this.GetTable<Hot_Quota>();
            }
        }

        public System.Data.Linq.Table<Hot_Quota_Resources> Hot_Quota_Resources
        {
            get
            {
                return this.GetTable<Hot_Quota_Resources>();
            }
        }

        public System.Data.Linq.Table<Hot_Resources> Hot_Resources
        {
            get
            {
                return this.GetTable<Hot_Resources>();
            }
        }

        public System.Data.Linq.Table<Hot_TolQuota> Hot_TolQuota
        {
            get
            {
                return this.GetTable<Hot_TolQuota>();
            }
        }

        public System.Data.Linq.Table<Hot_Topics> Hot_Topics
        {
            get
            {
                return this.GetTable<Hot_Topics>();
            }
        }

        public System.Data.Linq.Table<VT_InteriorRemark> VT_InteriorRemark
        {
            get
            {
                return this.GetTable<VT_InteriorRemark>();
            }
        }

        public System.Data.Linq.Table<VT_Traveller> VT_Traveller
        {
            get
            {
                return this.GetTable<VT_Traveller>();
            }
        }

        public System.Data.Linq.Table<VT_Invoice_Delivery> VT_Invoice_Delivery
        {
            get
            {
                return this.GetTable<VT_Invoice_Delivery>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_SubjoinProduct> Hot_Information_SubjoinProduct
        {
            get
            {
                return this.GetTable<Hot_Information_SubjoinProduct>();
            }
        }

        public System.Data.Linq.Table<Hot_SubjoinProduct> Hot_SubjoinProduct
        {
            get
            {
                return this.GetTable<Hot_SubjoinProduct>();
            }
        }

        public System.Data.Linq.Table<Hot_RecommendModule> Hot_RecommendModule
        {
            get
            {
                return this.GetTable<Hot_RecommendModule>();
            }
        }

        public System.Data.Linq.Table<Hot_Product_RecommendModule> Hot_Product_RecommendModule
        {
            get
            {
                return this.GetTable<Hot_Product_RecommendModule>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_Remarks> Hot_Information_Remarks
        {
            get
            {
                return this.GetTable<Hot_Information_Remarks>();
            }
        }

        public System.Data.Linq.Table<Mem_Validate> Mem_Validate
        {
            get
            {
                return this.GetTable<Mem_Validate>();
            }
        }

        public System.Data.Linq.Table<Crm_SupplierLinkMan> Crm_SupplierLinkMan
        {
            get
            {
                return this.GetTable<Crm_SupplierLinkMan>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_Browse> Hot_Information_Browse
        {
            get
            {
                return this.GetTable<Hot_Information_Browse>();
            }
        }

        public System.Data.Linq.Table<VT_Advance_Order> VT_Advance_Order
        {
            get
            {
                return this.GetTable<VT_Advance_Order>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_OperateHistory> Hot_Information_OperateHistory
        {
            get
            {
                return this.GetTable<Hot_Information_OperateHistory>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_Motif> Hot_Information_Motif
        {
            get
            {
                return this.GetTable<Hot_Information_Motif>();
            }
        }

        public System.Data.Linq.Table<Team_Check> Team_Check
        {
            get
            {
                return this.GetTable<Team_Check>();
            }
        }

        public System.Data.Linq.Table<Team_Orders> Team_Orders
        {
            get
            {
                return this.GetTable<Team_Orders>();
            }
        }

        public System.Data.Linq.Table<Team_Group> Team_Group
        {
            get
            {
                return this.GetTable<Team_Group>();
            }
        }

        public System.Data.Linq.Table<Team_Leader> Team_Leader
        {
            get
            {
                return this.GetTable<Team_Leader>();
            }
        }

        public System.Data.Linq.Table<Team_LeaderVisa1> Team_LeaderVisa1
        {
            get
            {
                return this.GetTable<Team_LeaderVisa1>();
            }
        }

        public System.Data.Linq.Table<VT_Orders_PayIn> VT_Orders_PayIn
        {
            get
            {
                return this.GetTable<VT_Orders_PayIn>();
            }
        }

        public System.Data.Linq.Table<VT_Orders_Record> VT_Orders_Record
        {
            get
            {
                return this.GetTable<VT_Orders_Record>();
            }
        }

        public System.Data.Linq.Table<VT_PayIn> VT_PayIn
        {
            get
            {
                return this.GetTable<VT_PayIn>();
            }
        }

        public System.Data.Linq.Table<VT_Request_Refund> VT_Request_Refund
        {
            get
            {
                return this.GetTable<VT_Request_Refund>();
            }
        }

        public System.Data.Linq.Table<VT_ResourceBalance> VT_ResourceBalance
        {
            get
            {
                return this.GetTable<VT_ResourceBalance>();
            }
        }

        public System.Data.Linq.Table<VT_Traveller_Insurance> VT_Traveller_Insurance
        {
            get
            {
                return this.GetTable<VT_Traveller_Insurance>();
            }
        }

        public System.Data.Linq.Table<VT_Traveller_Visa> VT_Traveller_Visa
        {
            get
            {
                return this.GetTable<VT_Traveller_Visa>();
            }
        }

        public System.Data.Linq.Table<VT_Delivery> VT_Delivery
        {
            get
            {
                return this.GetTable<VT_Delivery>();
            }
        }

        public System.Data.Linq.Table<VT_Orders> VT_Orders
        {
            get
            {
                return this.GetTable<VT_Orders>();
            }
        }

        public System.Data.Linq.Table<VT_Orders_Get> VT_Orders_Get
        {
            get
            {
                return this.GetTable<VT_Orders_Get>();
            }
        }

        public System.Data.Linq.Table<Hot_Information_Marketing> Hot_Information_Marketing
        {
            get
            {
                return this.GetTable<Hot_Information_Marketing>();
            }
        }

        public System.Data.Linq.Table<VT_OneRoom> VT_OneRoom
        {
            get
            {
                return this.GetTable<VT_OneRoom>();
            }
        }

        public System.Data.Linq.Table<Team_InGroupNotice> Team_InGroupNotice
        {
            get
            {
                return this.GetTable<Team_InGroupNotice>();
            }
        }

        public System.Data.Linq.Table<Team_OutGroupNotice> Team_OutGroupNotice
        {
            get
            {
                return this.GetTable<Team_OutGroupNotice>();
            }
        }

        public System.Data.Linq.Table<Comm_Contract> Comm_Contract
        {
            get
            {
                return this.GetTable<Comm_Contract>();
            }
        }

        public System.Data.Linq.Table<Team_GroupDetail> Team_GroupDetail
        {
            get
            {
                return this.GetTable<Team_GroupDetail>();
            }
        }

        public System.Data.Linq.Table<VT_ShopPrice> VT_ShopPrice
        {
            get
            {
                return this.GetTable<VT_ShopPrice>();
            }
        }

        public System.Data.Linq.Table<VT_Traveller_Passport> VT_Traveller_Passport
        {
            get
            {
                return this.GetTable<VT_Traveller_Passport>();
            }
        }

        public System.Data.Linq.Table<PayDetails> PayDetails
        {
            get
            {
                return this.GetTable<PayDetails>();
            }
        }

        public System.Data.Linq.Table<PayNewOrderNo> PayNewOrderNo
        {
            get
            {
                return this.GetTable<PayNewOrderNo>();
            }
        }

        public System.Data.Linq.Table<VT_OrdersDetail> VT_OrdersDetail
        {
            get
            {
                return this.GetTable<VT_OrdersDetail>();
            }
        }

        public System.Data.Linq.Table<VT_ProceedsRefund> VT_ProceedsRefund
        {
            get
            {
                return this.GetTable<VT_ProceedsRefund>();
            }
        }

        public System.Data.Linq.Table<VT_CancelOrder> VT_CancelOrder
        {
            get
            {
                return this.GetTable<VT_CancelOrder>();
            }
        }

        public System.Data.Linq.Table<Crm_Distributors> Crm_Distributors
        {
            get
            {
                return this.GetTable<Crm_Distributors>();
            }
        }

        public System.Data.Linq.Table<VT_ResourceCheck> VT_ResourceCheck
        {
            get
            {
                return this.GetTable<VT_ResourceCheck>();
            }
        }

        public System.Data.Linq.Table<VT_ResourceBalanceDetail> VT_ResourceBalanceDetail
        {
            get
            {
                return this.GetTable<VT_ResourceBalanceDetail>();
            }
        }

        public System.Data.Linq.Table<Hot_MergeProduct> Hot_MergeProduct
        {
            get
            {
                return this.GetTable<Hot_MergeProduct>();
            }
        }

        public System.Data.Linq.Table<View_TeamOrder> View_TeamOrder
        {
            get
            {
                return this.GetTable<View_TeamOrder>();
            }
        }

        public System.Data.Linq.Table<Crm_HeavyBuyerNum> Crm_HeavyBuyerNum
        {
            get
            {
                return this.GetTable<Crm_HeavyBuyerNum>();
            }
        }

        public System.Data.Linq.Table<Team_LeaderVisa> Team_LeaderVisa
        {
            get
            {
                return this.GetTable<Team_LeaderVisa>();
            }
        }

        public System.Data.Linq.Table<Tour_Service> Tour_Service
        {
            get
            {
                return this.GetTable<Tour_Service>();
            }
        }

        public System.Data.Linq.Table<Team_Check_Remarks> Team_Check_Remarks
        {
            get
            {
                return this.GetTable<Team_Check_Remarks>();
            }
        }

        public System.Data.Linq.Table<Team_Operate_Record> Team_Operate_Record
        {
            get
            {
                return this.GetTable<Team_Operate_Record>();
            }
        }

        public System.Data.Linq.Table<Crm_PhoneSummany> Crm_PhoneSummany
        {
            get
            {
                return this.GetTable<Crm_PhoneSummany>();
            }
        }

        public System.Data.Linq.Table<VT_Orders_File_Record> VT_Orders_File_Record
        {
            get
            {
                return this.GetTable<VT_Orders_File_Record>();
            }
        }

        public System.Data.Linq.Table<VT_Orders_File> VT_Orders_File
        {
            get
            {
                return this.GetTable<VT_Orders_File>();
            }
        }

        public System.Data.Linq.Table<GuideTours> GuideTours
        {
            get
            {
                return this.GetTable<GuideTours>();
            }
        }

        public System.Data.Linq.Table<VT_InvoiceDetail> VT_InvoiceDetail
        {
            get
            {
                return this.GetTable<VT_InvoiceDetail>();
            }
        }

        public System.Data.Linq.Table<VT_Fakturierung> VT_Fakturierung
        {
            get
            {
                return this.GetTable<VT_Fakturierung>();
            }
        }

        public System.Data.Linq.Table<VT_Invoice> VT_Invoice
        {
            get
            {
                return this.GetTable<VT_Invoice>();
            }
        }

        public System.Data.Linq.Table<VT_Traveller_Cost> VT_Traveller_Cost
        {
            get
            {
                return this.GetTable<VT_Traveller_Cost>();
            }
        }
    }
}
#pragma warning restore 1591
