/*
 * Maintains sub-order detail records and the link rows that tie each detail to a sub-order type.
 * It covers adding a detail together with its link, flipping or editing them, listing types and
 * departments for selection boxes, checking whether a name is used, and reading one detail. Every
 * write goes through the shared session and is stored only at SubmitChanges.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model;

namespace BELTETRA.Biz.Vacation
{
    public class SubOrdersService : BaseService<SubOrdersDetail>
    {
        #region
        public void AddSubOrdersDetail_Relevance(SubOrdersQModel model)
        {
            SubOrdersDetail detailModel = new SubOrdersDetail();

            // A new detail's XmlKey is one more than the current largest. For example, a max of 7
            // gives 8. The max is read before the new row is added, so that row is not counted.
            var Maxxmlkey = this._session.GetAll<SubOrdersDetail>().Select(c => c.XmlKey).Max();
            SubOrders_Relevance orderModel = new SubOrders_Relevance();
            detailModel.SubOrdersDetailCode = DBTools.GetSeqNo("00");
            detailModel.SubOrdersName = model.SubOrdersName;
            detailModel.Departmentcode = model.Deparmentcode;
            detailModel.Remark = model.Remark;
            detailModel.IsValid = model.Isvalid;
            detailModel.XmlKey = Maxxmlkey + 1;
            this._session.Add(detailModel);


            // The link row gets its own sequence code and points at the detail code set above, so
            // the detail code must be assigned first.
            orderModel.SubOrders_RelevanceCode = DBTools.GetSeqNo("00");
            orderModel.SubOrdersTypeCode = model.SubOrdersTypeCode;
            orderModel.SubOrdersDetailCode = detailModel.SubOrdersDetailCode;
            this._session.Add<SubOrders_Relevance>(orderModel);

            // A single SubmitChanges stores the detail and its link together.
            this._session.SubmitChanges();


        }
        #endregion

        #region
        /// <summary>
        /// isvalid is the current state, and the method stores its opposite. 0 becomes 1, and any
        /// other value, such as 1 or 2, becomes 0.
        /// </summary>
        public void UpdatIsValid(string code,int isvalid)
        {
            SubOrdersDetail detailModel = this._session.Get<SubOrdersDetail>(a => a.SubOrdersDetailCode == code);
            int isvalidInt = 0;
            if (isvalid == 0)
            {
                isvalidInt = 1;
            }
            detailModel.IsValid = isvalidInt;
            this._session.SubmitChanges();
           
        }
        #endregion

        #region
        public void UpdateSubOrdersDetail_Relevance(SubOrdersQModel model)
        {
            SubOrdersDetail detailModel = this._session.Get<SubOrdersDetail>(a => a.SubOrdersDetailCode == model.SubOrdersDetailCode);
            SubOrders_Relevance orderModel = this._session.Get<SubOrders_Relevance>(a => a.SubOrders_RelevanceCode == model.SubOrders_RelevanceCode);
            detailModel.SubOrdersDetailCode = model.SubOrdersDetailCode;
            detailModel.SubOrdersName = model.SubOrdersName;
            detailModel.Departmentcode = model.Deparmentcode;
            detailModel.Remark = model.Remark;
            detailModel.IsValid = model.Isvalid;
            // The detail is stored here, and the link row is stored by a second SubmitChanges
            // below, so these are two separate saves.
            this._session.SubmitChanges();
            orderModel.SubOrders_RelevanceCode = model.SubOrders_RelevanceCode;
            // The link keeps its code but is repointed to the type and detail given in the model.
            orderModel.SubOrdersTypeCode = model.SubOrdersTypeCode;
            orderModel.SubOrdersDetailCode = model.SubOrdersDetailCode;
            this._session.SubmitChanges();
        }
        #endregion

        #region

        /// <summary>
        /// 获取订单类型选择框所有信息
        /// </summary>
        /// <returns></returns>
        public List<SubOrdersTypeModel> GetAllSubOrdersTypeList()
        {
            // Every sub-order type is returned with no filter, projected to id, code and name.
            var orderList = from c in this._session.GetAll<SubOrdersType>()
                            select new SubOrdersTypeModel
                            {
                                Id = c.Id,
                                SubOrdersTypeCode=c.SubOrdersTypeCode,
                                SubOrdersTypeName = c.SubOrdersTypeName
                            };

            return orderList.ToList();
        }


       
        /// <summary>
        /// 获取服务组选择框所有信息
        /// </summary>
        /// <returns></returns>
        public List<DepartmentModel> GetAllDepartmentList()
        {
            // Every department is returned with no filter.
            var DepartList = from c in this._session.GetAll<BELTETRA.Persistence.Department>()
                             select new DepartmentModel
                                {
                                    Id = c.Id,
                                    DepartmentCode=c.DepartmentCode,
                                    DepartmentName = c.DepartmentName,
                                };
            return DepartList.ToList();
        }
        #endregion

        #region
        public string CheckOrdersDetailName(string Name)
        {
            // The match is exact equality on the name. The result is the string "true" when at
            // least one detail has this name, and "false" otherwise.
            SubOrdersDetail ordersModel = this._session.GetAll().Where(a => a.SubOrdersName == Name).FirstOrDefault();
            if (ordersModel != null)
            {
                return "true";
            }
            else
            {
                return "false";
            }
        }
        #endregion

        #region
       
       
        public SubOrdersQModel GetSubOrdersDetail(string code)
        {
            var orderModel = from a in this._session.GetAll<BELTETRA.Persistence.SubOrdersDetail>()
                where a.SubOrdersDetailCode == code
                select new SubOrdersQModel
                {
                    SubOrdersDetailCode=a.SubOrdersDetailCode,
                    SubOrdersTypeName=a.SubOrdersName
                };
            // Null when no detail has that code.
            return orderModel.FirstOrDefault();
        }
        #endregion
    }
}
