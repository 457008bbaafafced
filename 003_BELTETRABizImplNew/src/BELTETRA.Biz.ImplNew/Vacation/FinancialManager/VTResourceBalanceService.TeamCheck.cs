/*
 * Write and read paths for draw slips. Insert maps the model to VT_ResourceBalance, stamps the
 * current employee and the database time, and saves it. The list and single readers pass each
 * mapped model through FillValues, which looks up labels in an XML dictionary file and gets the
 * creator's name. ExitResource checks whether any draw detail is tied to a resource check code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceBalanceService
    {
        /// <summary>
        /// 新增请款(领取)单,记录请款人与请款时间
        /// </summary>
        public void Insert(VtResourceBalanceModel model)
        {
            VT_ResourceBalance balance = model.ToMap(new VT_ResourceBalance());
            //团队请款不对应订单明细
            if (balance.OrdersDetailCode == null)
                balance.OrdersDetailCode = "";
            // With no logged-in user, CreatedBy stays null, and FillValues later shows an empty
            // creator name.
            balance.CreatedBy = GlobalContext.Current.UserInfo == null ? (Guid?)null : GlobalContext.Current.UserInfo.EmployeeId;
            // DrawDate always comes from the database time and overwrites any date sent in the
            // model.
            balance.DrawDate = DBTools.GetSysDate();
            _session.Add(balance);
            // Add only stages the row, and SubmitChanges writes it.
            _session.SubmitChanges();
        }

        /// <summary>
        /// 请款单列表:按团号、资源编号、结算单编号(有值时)筛选,按录入顺序,带资金类型、状态等字典值和请款人
        /// </summary>
        public IList<VtResourceBalanceModel> GetListByModel(VtResourceBalanceModel model, string xmlPath)
        {
            // The filters compare exactly, apply only when a value is given, and are combined with
            // AND.
            IQueryable<VT_ResourceBalance> query = _session.GetAll();
            if (!model.TeamNum.IsNullOrEmpty())
                query = query.Where(a => a.TeamNum == model.TeamNum);
            if (!model.ResourceCode.IsNullOrEmpty())
                query = query.Where(a => a.ResourceCode == model.ResourceCode);
            if (!model.ResourceCheckCode.IsNullOrEmpty())
                query = query.Where(a => a.ResourceCheckCode == model.ResourceCheckCode);
            if (!model.ResourceDrawCode.IsNullOrEmpty())
                query = query.Where(a => a.ResourceDrawCode == model.ResourceDrawCode);
            if (model.DrawState.HasValue)
                query = query.Where(a => a.DrawState == model.DrawState);
            // Rows come in entry order with no paging.
            IList<VtResourceBalanceModel> list = query.OrderBy(a => a.Id).ToList().ToMapList(new List<VtResourceBalanceModel>());
            // A single XMLTools instance is shared by every item in the list.
            XMLTools xml = new XMLTools(xmlPath);
            foreach (VtResourceBalanceModel item in list)
                FillValues(item, xml);
            return list;
        }

        /// <summary>
        /// 按请款单号取请款单(带字典值和请款人),没有时为null
        /// </summary>
        public VtResourceBalanceModel GetBalanceByModel(string resourceDrawCode, string xmlPath)
        {
            VT_ResourceBalance balance = _session.Get(a => a.ResourceDrawCode == resourceDrawCode);
            // Returns null before any mapping or lookups when the code is unknown.
            if (balance == null) return null;
            VtResourceBalanceModel model = balance.ToMap(new VtResourceBalanceModel());
            FillValues(model, new XMLTools(xmlPath));
            return model;
        }

        /// <summary>
        /// 结算单(资源核算编号)是否已有请款
        /// </summary>
        public bool ExitResource(string resourceCheckCode)
        {
            // The join to the slip header means detail rows whose draw slip no longer exists are
            // not counted, and Any stops at the first match.
            return (from d in _session.GetAll<VT_ResourceBalanceDetail>()
                    join b in _session.GetAll() on d.ResourceDrawCode equals b.ResourceDrawCode
                    where d.ResourceCheckCode == resourceCheckCode
                    select b.Id).Any();
        }

        /// <summary>
        /// Dictionary keys are the values' text, so FundType 2 is looked up as "2" under
        /// "FundType". A null value gives an empty key.
        /// </summary>
        private static void FillValues(VtResourceBalanceModel item, XMLTools xml)
        {
            item.FinancingtypeValue = xml.GetDictionary("FinancingType", item.FinancingType.ToString());
            item.FundtypeValue = xml.GetDictionary("FundType", item.FundType.ToString());
            item.BalancetypeValue = xml.GetDictionary("BalanceType", item.BalanceType.ToString());
            item.DrawstateValue = xml.GetDictionary("DrawState", item.DrawState.ToString());
            // A new EmployeeService is created per item, and a missing employee gives an empty
            // name.
            EmployeeModel employee = new EmployeeService().GetEmployeeById(item.CreatedBy);
            item.CreateByName = employee == null ? "" : employee.Name;
            // Uses a 24-hour clock and drops the seconds, so 14:05:33 is shown as 14:05.
            if (item.DrawDate.HasValue)
                item.DrawDateStr = item.DrawDate.Value.ToString("yyyy-MM-dd HH:mm");
        }
    }
}
