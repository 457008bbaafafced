/*
 * Serves the insurance management screens: a paged list of team groups, the traveller insurance
 * rows for one team, bulk updates of insurance policy numbers, and the insurance sub-product list.
 * Both query methods take the same XML dictionary path and translate numeric codes on each row
 * into display values after loading. The update method loads each traveller insurance record by
 * its code, changes it on the shared `_session`, and commits once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public partial class InsuranceManageService : BaseService<VT_Traveller>
    {
        /// <summary>
        /// 分页查询保险信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<TeamGroupModel> QueryInsurance(InsuranceQModel qModel, string xmlPath)
        {
            // Built once per call and reused for every row below, so the XML dictionary at
            // `xmlPath` is opened only once per query.
            XMLTools xmlTool = new XMLTools(xmlPath);

            //分页数据
            IList<TeamGroupModel> list = GetTeamPageList(qModel);
            //设置值
            foreach (var e in list)
            {
                // Each code is turned into a string and looked up under its own dictionary
                // section, such as "LineClass" for the route type.
                e.LineClassValue = xmlTool.GetDictionary("LineClass", e.RouteType.ToString());
                e.TypeValue = xmlTool.GetDictionary("ProductType", e.ProductType.ToString());
                e.DepartcityValue = xmlTool.GetDictionary("Departcity", e.Departcity.ToString());
            }
            // Paging uses the index and size from `qModel.PagedSetting` on the list already
            // fetched for `qModel`.
            return BELTETRA.Core.Pagination.ToPagedList(list, qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }


        /// <summary>
        ///  根据团队编号查询团对应的旅客保险信息
        /// </summary>
        /// <param name="TeamNum"></param>
        /// <returns></returns>
         public List<VtTravellerInsuranceModel> QueryTravellerInsurances(string TeamNum, string xmlPath, string SubjoinProductCode, int intstate)
        {
            // The rows are fetched by team number, sub-product code and `intstate`, and the
            // dictionary then adds display names to them.
            XMLTools xmlTool = new XMLTools(xmlPath);
            var TravellerInsuranceList = GetTravellerInsuranceByCode(TeamNum, SubjoinProductCode, intstate);
            //设置属性
            foreach (var item in TravellerInsuranceList)
            {
                item.SexName = xmlTool.GetDictionary("Sex", item.TravellerSex.ToString());
                // Only the `Value` of the lookup result is stored here, while `SexName` above
                // takes the whole result.
                item.PayStateName = xmlTool.GetDictionary("PayState", item.PayState.ToString()).Value;
            }
            return TravellerInsuranceList;
         }


        /// <summary>
        /// 修改保险单号
        /// </summary>
        /// <returns></returns>
         public int UpdateTravellerInsurance(InsuranceQModel qModel)
         {
             var list = new List<VT_Traveller_Insurance>();
             //根据编号查询相关的旅客保险信息
             foreach (var model in qModel.TravellerInsuranceList)
             {
                 // Each incoming item causes its own query, matched on `TravellerInsuranceCode`,
                 // and the first match is taken.
                 var TravellerInsurance = _session.GetAll<VT_Traveller_Insurance>().Where(a => a.TravellerInsuranceCode.Equals(model.TravellerInsuranceCode)).FirstOrDefault<VT_Traveller_Insurance>();
                // A code with no stored record is passed over, so its new number is dropped
                // without any error.
                if (null != TravellerInsurance)
                {
                    //修改保险单号
                    TravellerInsurance.InsuranceNum = model.InsuranceNum;
                }

                list.Add(TravellerInsurance);
             }

            // One commit saves every policy number changed in the loop together.
            _session.SubmitChanges();

             // The result is 1 whatever the number of records that matched.
             return  1;
         }


         /// <summary>
         /// 查询保险子产品列表
         /// </summary>
         /// <returns></returns>
         public List<HotSubjoinProductModel> GetSubproductList()
         {
             HotSubjoinProductService subproductService = new HotSubjoinProductService();
             // Delegates to `HotSubjoinProductService`, passing the fixed argument 1.
             return subproductService.GetHotSubjoinProductList(1);
         }

    }
}
