/*
 * Turns raw product, team and order rows into display-ready models, and applies a few team and
 * order state changes. Every method creates its own service objects and its own XMLTools
 * dictionary from xmlPath, so calls share no state and have no required order. The listing methods
 * follow one pattern. They fetch a page or list from a data service, then change each row in
 * place, translating stored codes into text through the dictionary and attaching order and people
 * counts as strings. The state methods write through the services and then reload the team, so
 * later steps see the stored values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model.Comm;

namespace BELTETRA.Biz.Vacation.GroupManager.MangerService
{
    public class TeamPMMangerService
    {
        #region 产品首页
        /// <summary>
        /// 查询出所有热线产品
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Core.PagedList<HotInformationModel> GetProductinfo(HotInformationModel model, string xmlPath, int pageIndex, int pageSize)
        {
            // xmlPath points at the code dictionary; every code-to-text lookup in this method goes
            // through this one instance.
            Core.Tools.XMLTools xmlTools = new Core.Tools.XMLTools(xmlPath);
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            TeamOrdersService teamOrdersService = new TeamOrdersService();
            // Everything after this line fills display fields on the rows of this page, so the
            // page returned is the same object with those fields set.
            var list = productBaseInfoService.GetInfoByCondition(model, pageIndex, pageSize);
            foreach (var item in list)
            {
                // Departcity and Schedule are looked up by their raw strings, while the numeric
                // ProductType and Type are converted with ToString first.
                item.DepartcityValue = xmlTools.GetDictionary("Departcity", item.Departcity);
                item.ScheduleValue = xmlTools.GetDictionary("Schedule", item.Schedule);
                item.LineClassValue = xmlTools.GetDictionary("LineClass", item.ProductType.ToString());
                item.TypeValue = xmlTools.GetDictionary("ProductType", item.Type.ToString());
                // The three blocks below repeat one tally for TramState 0, 1 and 2: fetch this
                // product's teams in that state, then count their orders and sum their people.
                var gelist = teamGroupService.GetTeamGroup(new TeamGroupModel { ProductCode = item.InformationCode, TramState = 0 });
                int number = 0;
                int count = 0;
                foreach (var ge in gelist)
                {
                    // Orders come from TeamOrdersService here, always with the argument 3, the
                    // same value every order query in this class passes.
                    var teamOrders = teamOrdersService.GetTeamOrdersModelListByTeam(ge.TramNum, 3);
                    if (teamOrders != null)
                    {
                        // count adds one per order, and number adds each order's Number, with a
                        // null Number adding 0. Example: two teams, one with orders of 2 and 3
                        // people and one with a single order of 4, give count 3 and number 9.
                        count += teamOrders.Count();
                        foreach (var to in teamOrders)
                        {
                            number += to.Number == null ? 0 : Convert.ToInt32(to.Number);
                        }
                    }
                }
                // State 0 totals are stored as strings in the Wc fields.
                item.PeopleNumberWc = number.ToString();
                item.OrderNumberWc = count.ToString();
                var gelist1 = teamGroupService.GetTeamGroup(new TeamGroupModel { ProductCode = item.InformationCode, TramState = 1 });
                int number1 = 0;
                int count1 = 0;
                foreach (var ge in gelist1)
                {
                    var teamOrders = teamOrdersService.GetTeamOrdersModelListByTeam(ge.TramNum, 3);
                    if (teamOrders != null)
                    {
                        count1 += teamOrders.Count();
                        foreach (var to in teamOrders)
                        {
                            number1 += to.Number == null ? 0 : Convert.ToInt32(to.Number);
                        }
                    }
                }
                // State 1 totals go to the Yc fields.
                item.PeopleNumberYc = number1.ToString();
                item.OrderNumberYc = count1.ToString();

                var gelist2 = teamGroupService.GetTeamGroup(new TeamGroupModel { ProductCode = item.InformationCode, TramState = 2 });
                int number2 = 0;
                int count2 = 0;
                foreach (var ge in gelist2)
                {
                    var teamOrders = teamOrdersService.GetTeamOrdersModelListByTeam(ge.TramNum, 3);
                    if (teamOrders != null)
                    {
                        count2 += teamOrders.Count();
                        foreach (var to in teamOrders)
                        {
                            number2 += to.Number == null ? 0 : Convert.ToInt32(to.Number);
                        }
                    }
                }
                // State 2 totals go to the Yf fields.
                item.PeopleNumberYf = number2.ToString();
                item.OrderNumberYf = count2.ToString();
            }
            return list == null ? null : list;
        }
        /// <summary>
        /// 查询出所有团
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public Core.PagedList<TeamGroupModel> GetTeamList(TeamGroupModel model, string xmlPath, int pageIndex, int pageSize)
        {
            Core.Tools.XMLTools xmlTools = new Core.Tools.XMLTools(xmlPath);
            TeamGroupService teamGroupService = new TeamGroupService();
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            // This page holds teams rather than products, and orders come from VTOrdersService
            // rather than TeamOrdersService.
            var list = teamGroupService.GetTeamGroupPage(model, pageIndex, pageSize);
            foreach (var item in list)
            {
                int number = 0;
                int count = 0;
                item.DepartcityValue = xmlTools.GetDictionary("Departcity", item.Departcity);
                // The arrival city name comes from ProductBaseInfoService, not from the XML
                // dictionary.
                item.ArriveCityName = productBaseInfoService.GetCityName(item.ArriveCity);
                item.LineClassValue = xmlTools.GetDictionary("LineClass", item.RouteType.ToString());
                item.TypeValue = xmlTools.GetDictionary("ProductType", item.ProductType.ToString());
                // Unlike GetProductinfo, people are summed from PeopleCount, and each order's pay,
                // state and source codes are translated before the list is attached.
                var orderList = vtOrdersService.GetOrdersModelListByTeam(item.TramNum, 3);
                if (orderList != null)
                {
                    count += orderList.Count();
                    foreach (var o in orderList)
                    {
                        number += o.PeopleCount == null ? 0 : Convert.ToInt32(o.PeopleCount);
                        o.SysPayTypeName = xmlTools.GetDictionary("PayType", o.PayType.ToString());
                        o.PayStateName = xmlTools.GetDictionary("PayStateBak", o.PayState.ToString());
                        o.OrderStateName = xmlTools.GetDictionary("OrderState", o.OrderState.ToString());
                        o.OrderSourceName = xmlTools.GetDictionary("OrderSource", o.OrderSource.ToString());
                    }
                    // OrderList, PeopleCount and OrderCount are set only when the order query
                    // returns a list. A null result leaves these fields as the page query filled
                    // them.
                    item.OrderList = orderList;
                    item.PeopleCount = number.ToString();
                    item.OrderCount = count.ToString();
                }
            }
            return list;
        }
        /// <summary>
        /// Marks each calendar day with the team leaving that day for informationCode. Days before
        /// today's database date are skipped and keep whatever the caller passed.
        /// </summary>
        public List<NewDateCollection> GetPriceByDate(List<NewDateCollection> dateList, string informationCode)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            // ToShortDateString drops the time part before the string is converted back for the
            // comparison below.
            string date = Core.DBTools.GetSysDate().ToShortDateString();
            TeamGroupModel tmodel;
            IList<VtOrdersModel> orderlist;
            foreach (var item in dateList)
            {
                foreach (Core.Tools.OneDayInformation def in item.list)
                {
                    if (def.date >= Core.Tools.Convertor.ToDateTime(date))
                    {
                        tmodel = new TeamGroupModel();
                        // The team is found by leave date plus product code. A null result means
                        // no team that day, and the day is left unchanged.
                        tmodel = teamGroupService.GetTeamModel(new TeamGroupModel
                        {
                            LeaveDate = def.date,
                            ProductCode = informationCode
                        });
                        if (tmodel != null)
                        {
                            orderlist = vtOrdersService.GetOrdersModelListByTeam(tmodel.TramNum, 3);
                            // Team code, order count and the team's TramState are written onto the
                            // day. item.Code is set on the date collection as soon as any of its
                            // days has a team.
                            def.TeamCode = tmodel.TramNum;
                            item.Code = informationCode;
                            def.OrderCount = orderlist.Count.ToString();
                            def.IsTeam = tmodel.TramState;
                        }
                    }
                }
            }

            // The same list comes back, updated in place.
            return dateList;
        }
        #region 团操作
        /// <summary>
        /// 查询团详情
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public TeamGroupModel GetTeamModel(TeamGroupModel model, string xmlPath)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            VTTravellerService vtTravellerService = new VTTravellerService();
            TeamLeaderService teamLeaderService = new TeamLeaderService();
            TeamCheckService teamCheckService = new TeamCheckService();
            TeamOPManagerService tOPManagerService = new TeamOPManagerService();
            HotQuotaService hotQuotaService = new HotQuotaService();
            Core.Tools.XMLTools xmlTools = new Core.Tools.XMLTools(xmlPath);

            int adult = 0;
            int tadult = 0;
            int child = 0;
            int tchild = 0;
            int girl = 0;
            int boy = 0;
            int ok = 0;
            // This lookup supplies TramNum, which every later query in the method keys on.
            var tmodel = teamGroupService.GetTeamModel(model);
            var modelCheck = teamCheckService.GetTeamCheck(new TeamCheckModel { TeamNum = tmodel.TramNum });
            if (modelCheck != null)
                tmodel.TeamCheck = "1";
            var modelLeader = teamLeaderService.GetTeamLeader(new TeamLeaderModel { TeamNum = tmodel.TramNum });
            // Leader stores the Count of the leader result as a string, not a leader's name.
            if (modelLeader != null)
                tmodel.Leader = modelLeader.Count.ToString();
            // Quota is queried by product code and the leave date converted to DateTime.
            tmodel.HotQuta = hotQuotaService.GetTourPerson(tmodel.ProductCode, Convert.ToDateTime(tmodel.LeaveDate));
            tmodel.ProductName = tOPManagerService.GetProductName(tmodel.ProductCode).InformationName;
            tmodel.TeamStateValue = xmlTools.GetDictionary("IsGroup", tmodel.TramState.ToString());
            tmodel.DepartcityValue = xmlTools.GetDictionary("Departcity", tmodel.Departcity);
            tmodel.ArriveCityName = productBaseInfoService.GetCityName(tmodel.ArriveCity);
            tmodel.LineClassValue = xmlTools.GetDictionary("LineClass", tmodel.RouteType.ToString());
            tmodel.TypeValue = xmlTools.GetDictionary("ProductType", tmodel.ProductType.ToString());
            // Orders are stored on the team before the loop, so OrdersNum equals the number of
            // orders iterated below.
            tmodel.OrderList = vtOrdersService.GetOrdersModelListByTeam(tmodel.TramNum, 3);
            tmodel.OrdersNum = tmodel.OrderList.Count;
            foreach (var o in tmodel.OrderList)
            {
                // ok sums PeopleCount over all orders, with null counted as "0", and ends up in
                // Number. It can differ from the traveller-based counts below, which count entries
                // in the traveller lists.
                ok += Convert.ToInt32(o.PeopleCount == null ? "0" : o.PeopleCount);
                o.TravellerList = vtTravellerService.GetListsByOrderCode(o.OrdersCode, xmlPath);
                // Orders are split by OrderSource. Sources 1, 2 and 5 add one to child and their
                // traveller count to adult; sources 3 and 4 do the same for tchild and tadult. Any
                // other source is counted in neither group, but still counts in ok and in the sex
                // tallies. Example: a source-1 order with 3 travellers and a source-4 order with 2
                // give child 1, adult 3, tchild 1 and tadult 2.
                if (o.OrderSource == 1 || o.OrderSource == 2 || o.OrderSource == 5)
                {
                    child++;
                    adult = adult + o.TravellerList.Count;
                }
                else if (o.OrderSource == 3 || o.OrderSource == 4)
                {
                    tchild++;

                    tadult = tadult + o.TravellerList.Count;


                }
                foreach (var t in o.TravellerList)
                {
                    // Only TravellerSex 0 and 1 are tallied; any other value matches no case and
                    // is not counted.
                    switch (t.TravellerSex)
                    {

                        case 0:// 男
                            boy++;
                            break;
                        case 1://女
                            girl++;
                            break;
                    }
                }
            }
            // child and tchild hold order counts and feed the Order fields, while adult and tadult
            // hold traveller counts and feed the People fields.
            tmodel.PeopleStraight = adult.ToString();
            tmodel.OrderStraight = child.ToString();
            tmodel.PeopleTogether = tadult.ToString();
            tmodel.OrderTogether = tchild.ToString();
            tmodel.Girl = girl.ToString();
            tmodel.Boy = boy.ToString();
            tmodel.Number = ok;
            return tmodel;
        }
        /// <summary>
        /// 查询所有的订单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <param name="pagedIndex"></param>
        /// <param name="pagedSize"></param>
        /// <returns></returns>
        public Core.PagedList<VtOrdersModel> GetTeamOrderList(TeamGroupModel model, string xmlPath, int pagedIndex, int pagedSize)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTTravellerService vtTravellerService = new VTTravellerService();
            Core.Tools.XMLTools xmlTools = new Core.Tools.XMLTools(xmlPath);
            var tmodel = teamGroupService.GetTeamModel(model);
            // Only this page's orders are filled in, so the number of traveller lookups grows with
            // pagedSize, not with the size of the team.
            var list = vtOrdersService.GetOrdersModelListByTeamPage(tmodel.TramNum, pagedIndex, pagedSize, 3);
            foreach (var item in list)
            {
                item.TravellerList = vtTravellerService.GetListsByOrderCode(item.OrdersCode, xmlPath);
                item.SysPayTypeName = xmlTools.GetDictionary("PayType", item.PayType.ToString());
                item.PayStateName = xmlTools.GetDictionary("PayStateBak", item.PayState.ToString());
                item.OrderStateName = xmlTools.GetDictionary("OrderState", item.OrderState.ToString());
                item.OrderSourceName = xmlTools.GetDictionary("OrderSource", item.OrderSource.ToString());
                item.OperateStateName = xmlTools.GetDictionary("OperateState", item.OperateState.ToString());

            }
            return list == null ? null : list;
        }
        /// <summary>
        /// Works the same as GetTeamOrderList, except the page comes from
        /// GetOrdersModelListByTeamPagePro; each order is filled in the same way.
        /// </summary>
        public Core.PagedList<VtOrdersModel> GetTeamOrderListPro(TeamGroupModel model, string xmlPath, int pagedIndex, int pagedSize)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTTravellerService vtTravellerService = new VTTravellerService();
            Core.Tools.XMLTools xmlTools = new Core.Tools.XMLTools(xmlPath);
            var tmodel = teamGroupService.GetTeamModel(model);
            var list = vtOrdersService.GetOrdersModelListByTeamPagePro(tmodel.TramNum, pagedIndex, pagedSize, 3);
            foreach (var item in list)
            {

                item.TravellerList = vtTravellerService.GetListsByOrderCode(item.OrdersCode, xmlPath);
                item.SysPayTypeName = xmlTools.GetDictionary("PayType", item.PayType.ToString());
                item.PayStateName = xmlTools.GetDictionary("PayStateBak", item.PayState.ToString());
                item.OrderStateName = xmlTools.GetDictionary("OrderState", item.OrderState.ToString());
                item.OrderSourceName = xmlTools.GetDictionary("OrderSource", item.OrderSource.ToString());
                item.OperateStateName = xmlTools.GetDictionary("OperateState", item.OperateState.ToString());
            }
            return list == null ? null : list;
        }

        /// <summary>
        /// Writes a new TramState for the team, reloads the team, and pushes the stored state onto
        /// the team's orders.
        /// </summary>
        public TeamGroupModel SaveTeamIsLock(TeamGroupModel model)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            TeamOrdersService teamOrdersService = new TeamOrdersService();
            // The update uses the caller's TramNum and TramState. model is then replaced by the
            // reloaded team, so the order update below uses the stored state.
            teamGroupService.UpdateTeam(model.TramNum, model.TramState);
            model = teamGroupService.GetTeamModel(model);
            vtOrdersService.UpdateIsTeam(model.TramNum, model.TramState);

            IList<TeamOrdersModel> teamOrder = teamOrdersService.GetTeamOrdersNewByTeamNum(new TeamOrdersModel { TeamNum = model.TramNum });
            // When the reloaded state is 3, the team orders are fetched but not touched. For any
            // other state, each one is passed back to UpdateTeamOrders without changes made here.
            if (model.TramState != 3)
            {
                foreach (var item in teamOrder)
                {
                    teamOrdersService.UpdateTeamOrders(item);
                }
            }


            // Returns the reloaded team, not the object the caller passed in.
            return model;

        }

        /// <summary>
        /// 加载订单
        /// </summary>
        /// <param name="model"></param>
        public void AddLoading(TeamGroupModel model)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTInteriorRemarkService vTInteriorRemarkService = new VTInteriorRemarkService();
            // One remark object is reused for all orders; its content and order code are
            // overwritten before each add.
            VtInteriorRemarkModel vModel = new VtInteriorRemarkModel();

            model.OrderList = vtOrdersService.GetOrdersModelListByTeam(model.TramNum, 3);
            foreach (var item in model.OrderList)
            {
                vModel.OperateContent = model.Remark;
                vModel.OrdersCode = item.OrdersCode;
                vTInteriorRemarkService.AddVTInteriorRemark(vModel);

                // Sources 3 and 4 get operate state 902; every other source, including values not
                // listed here, gets 901.
                if (item.OrderSource == 3 || item.OrderSource == 4)
                {
                    vtOrdersService.UpdateOperateState(item.OrdersCode, 902);
                }
                else
                {
                    vtOrdersService.UpdateOperateState(item.OrdersCode, 901);
                }

            }
        }
        #endregion

        #region 团操作记录
        /// <summary>
        /// Hands the record straight to TeamOperateRecordService.Add, with no checks at this level.
        /// </summary>
        public void AddTeamOperateRecord(TeamOperateRecordModel model)
        {
            TeamOperateRecordService teamOperateRecordService = new TeamOperateRecordService();
            teamOperateRecordService.Add(model);
        }
        #endregion
        #endregion
    }
}
