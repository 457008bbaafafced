/*
 * Tests CallCenterManagerService through its public methods against repositories resolved from the
 * Host base class. Fixtures are seeded either through the service itself or directly through
 * IRepository<T> with Store, and results are then checked both from the service's return values
 * and by reading stored rows back. Dictionary lookups such as pinyin, point sources, order states
 * and pay states come from a Dictionary.xml in the DataDirectory that each test needing one
 * rewrites; its path is passed to the method under test. AddMember depends on AddLevel, because a
 * member needs the Id of a level that AddLevel finds by its name.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Member;
using BELTETRA.Biz.Vacation.ManagerService;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.Member;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.NewModels.Model.MemTravelCard;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;
using MemAccountModel = BELTETRA.NewModels.Model.MemTravelCard.MemAccountModel;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The call centre's member desk (CallCenterManagerService): members, levels, passengers, points,
    /// travel cards, agents, leaving reports and member orders.
    /// </summary>
    public class CallCenterManagerTests : Host
    {
        /// <summary>
        /// All rows go to one repository and are saved with a single SubmitChanges, bypassing the
        /// service, so a test can seed rows the desk has no method for or that belong to another
        /// account.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>
        /// Overwrites any earlier Dictionary.xml with the given section fragments wrapped in a
        /// Dictionary root. The DataDirectory is read from the AppDomain's data, and the returned
        /// path is what the desk methods take as their dictionary argument.
        /// </summary>
        private static string DictionaryFile(string types)
        {
            string path = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            File.WriteAllText(path, "<Dictionary>" + types + "</Dictionary>");
            return path;
        }

        private static int AddLevel(string name, int isValid, int sort)
        {
            Get<ILevelService>().Add(new LevelRuleModel { LevelName = name, IsValid = isValid, Sort = sort, CreatedBy = "admin", CreatedDate = DateTime.Now });
            // Single throws if the name is missing or appears twice, so level names must be unique
            // within a test; the Id is read back because Add does not return it.
            return Get<ILevelService>().GetAll().Single(a => a.LevelName == name).Id;
        }

        /// <summary>
        /// Adds a member at the desk and returns its account.
        /// </summary>
        private static Mem_Account AddMember(string loginName, string cnName, string mobile, int levelId)
        {
            // AddMember reports 1 on success. The account is then fetched by login name, so each
            // test's login names must differ.
            Assert.Equal(1, Get<CallCenterManagerService>().AddMember(new MemberModel
            {
                CnName = cnName, LoginName = loginName, Password = "pw", Mobile = mobile, Email = loginName + "@example.com", Sex = "F", LevelId = levelId
            }));
            return Get<IRepository<Mem_Account>>().Get(a => a.LoginName == loginName);
        }

        [Fact]
        public void MembersAreAddedFoundAndUpdatedAtTheDesk()
        {
            SignIn("desk");
            int gold = AddLevel("金卡", 1, 1);
            var account = AddMember("wang", "王芳", "13800000001", gold);
            AddMember("wangli", "王丽", "13800000002", gold);
            AddMember("zhao", "赵敏", "13900000003", gold);
            var desk = Get<CallCenterManagerService>();

            // A lookup by mobile alone finds the second member, with its level name filled in; an
            // empty model matches no member and gives null.
            var byMobile = desk.GetMember(new MemberModel { Mobile = "13800000002" });
            Assert.Equal("wangli", byMobile.LoginName);
            Assert.Equal("金卡", byMobile.LevelName);
            Assert.Null(desk.GetMember(new MemberModel()));
            var member = desk.GetMember(account.AccountId);
            Assert.Equal("王芳", member.CnName);

            // The edits are made on the model read back and saved with UpdateMember; a newly
            // resolved service then reads the stored name to confirm it.
            member.CnName = "王芳芳";
            member.IsBlack = 1;
            Assert.Equal(1, desk.UpdateMember(member));
            Assert.Equal("王芳芳", Get<CallCenterManagerService>().GetMember(account.AccountId).CnName);

            // the fuzzy search: name contains, mobile starts with; Key is the account
            var found = desk.GetMembersByName(new DistributorsQModel { Member = new MemberModel { CnName = "王", Mobile = "138" } });
            // 王芳芳 (after the rename) and 王丽 both contain 王 and have mobiles starting with 138,
            // while 赵敏's 139 number excludes her; the values are names, so they are sorted before
            // comparing.
            Assert.Equal(new[] { "王丽", "王芳芳" }, found.Select(a => a.Value).OrderBy(a => a).ToArray());
            Assert.Contains(found, a => a.Key == account.AccountId);

            Assert.True(desk.CheckDataIsExists("13900000003", "mobile"));
            Assert.False(desk.CheckDataIsExists("zhao@example.org", "email"));
            Assert.True(desk.CheckLoginNameIsExits(" zhao "));
            Assert.False(desk.CheckLoginNameIsExits("qian"));
            // The member id is passed once as a string and once as a long; an id with no member
            // gives null.
            Assert.Equal("wang", desk.GetLoginNameByMemberId(account.MemberId.ToString()));
            Assert.Null(desk.GetLoginNameByMemberId(9999L));
        }

        [Fact]
        public void LevelsAreListedAllOrValidOnlyAndNamedById()
        {
            int silver = AddLevel("银卡", 1, 2);
            int gold = AddLevel("金卡", 1, 1);
            AddLevel("旧卡", 0, 3);
            var desk = Get<CallCenterManagerService>();

            // Every level, including the invalid 旧卡, is expected in Sort order 1, 2, 3. The short
            // list keeps only IsValid 1 levels and keys them by their Id as text.
            Assert.Equal(new[] { "金卡", "银卡", "旧卡" }, desk.GetLevelList().Select(a => a.Value).ToArray());
            var valid = desk.GetLevelListShort();
            Assert.Equal(new[] { gold.ToString(), silver.ToString() }, valid.Select(a => a.Key).ToArray());
            Assert.Equal("银卡", desk.GetLevelNameById(silver).Value);
            Assert.Null(desk.GetLevelNameById(999));
        }

        [Fact]
        public void PassengersAreAddedWithPinYinListedByAccountModifiedAndDeleted()
        {
            SignIn("desk");
            // The table holds single characters only; 李 雷 is stored as lilei, with no trace of the
            // space.
            string xml = DictionaryFile("<PinYin><Node Key=\"李\" Value=\"li\" /><Node Key=\"雷\" Value=\"lei\" /><Node Key=\"明\" Value=\"ming\" /></PinYin>");
            var desk = Get<CallCenterManagerService>();
            desk.AddMemPassenge(new Mem_PassengerModel { AccountId = "A1", Name = "李 雷", Mobile = "13800000001", Email = "lei@example.com" }, xml);
            desk.AddMemPassenge(new Mem_PassengerModel { AccountId = "A1", Name = "韩梅梅", Mobile = "13800000002" }, xml);
            desk.AddMemPassenge(new Mem_PassengerModel { AccountId = "A2", Name = "李明", Mobile = "13800000003" }, xml);

            // Only A1's two passengers are counted; A2's passenger is left out.
            var list = desk.GetMemPassengeList(new CallCenterQModel { MemberModel = new MemberModel { AccountId = "A1" } });
            Assert.Equal(2, list.TotalItemCount);
            var lei = list.Single(a => a.Mobile == "13800000001");
            Assert.Equal("lilei", Get<IRepository<Mem_Passenger>>().GetById(lei.Id).PinYinName);
            Assert.True(desk.CheckEmailIsExists("lei@example.com"));

            desk.ModifyMemPassenge(new Mem_PassengerModel { Id = lei.Id, Name = "李明", Mobile = "13900000009", Email = "ming@example.com" }, xml);
            var modified = Get<CallCenterManagerService>().GetPassengerById(lei.Id);
            Assert.Equal("李明", modified.Name);
            Assert.Equal("A1", modified.AccountId);
            Assert.Equal("liming", Get<IRepository<Mem_Passenger>>().GetById(lei.Id).PinYinName);
            Assert.False(desk.CheckEmailIsExists("lei@example.com"));

            desk.DeleteMemPassenge(lei.Id);
            Assert.Null(Get<CallCenterManagerService>().GetPassengerById(lei.Id));
        }

        [Fact]
        public void PointsAreAddedAndReducedOnTheAccountAndListedWithSourceNames()
        {
            SignIn("desk");
            var account = AddMember("wang", "王芳", "13800000001", AddLevel("金卡", 1, 1));
            var desk = Get<CallCenterManagerService>();

            // Each call takes both the account change and its history row. Adding 300 and then
            // reducing 120 leaves Points at 300 − 120 = 180, while TotalPoints stays at the 300
            // ever added.
            desk.AddMemberPointsEvent(new CallCenterQModel
            {
                MemAccountModel = new MemAccountModel { AccountId = account.AccountId, Points = 300 },
                HisMemberPointsEventModel = new HisMemberPointsEventModel { AccountId = account.AccountId, Points = 300, Source = 2, Remark = "补发" }
            });
            desk.ReduceMemberPointsEvent(new CallCenterQModel
            {
                MemAccountModel = new MemAccountModel { AccountId = account.AccountId, Points = 120 },
                HisMemberPointsEventModel = new HisMemberPointsEventModel { AccountId = account.AccountId, Points = 120, Source = 7, Remark = "兑换" }
            });

            var stored = Get<IRepository<Mem_Account>>().GetById(account.AccountId);
            Assert.Equal(180, stored.Points);
            Assert.Equal(300, stored.TotalPoints);
            var events = Get<IRepository<His_MemberPointsEvent>>().GetAll().OrderBy(a => a.Id).ToList();
            // The added points are stored unused (IsUse 0, no UseDate) and the reduction as used
            // (IsUse 1, with a UseDate); both rows are valid.
            Assert.Equal(new int?[] { 0, 1 }, events.Select(a => a.IsUse).ToArray());
            Assert.Null(events[0].UseDate);
            Assert.NotNull(events[1].UseDate);
            Assert.All(events, a => Assert.Equal(1, a.IsValid));

            // Sources 2 and 7 are named through the PointsSource section, in event order.
            string xml = DictionaryFile("<PointsSource><Node Key=\"2\" Value=\"赠送\" /><Node Key=\"7\" Value=\"消费\" /></PointsSource>");
            var list = desk.GetMemPointEventByAccount(new CallCenterQModel { MemberModel = new MemberModel { AccountId = account.AccountId } }, xml);
            Assert.Equal(2, list.TotalItemCount);
            Assert.Equal(new[] { "赠送", "消费" }, list.OrderBy(a => a.Id).Select(a => a.PointSourceName.Value).ToArray());
        }

        [Fact]
        public void TravelCardRechargeRaisesTheBalanceAndIsListedForTheAccount()
        {
            SignIn("desk");
            var account = AddMember("wang", "王芳", "13800000001", AddLevel("金卡", 1, 1));
            var desk = Get<CallCenterManagerService>();

            // The balance is checked after both records. The list is expected newest first: the
            // deduction of 50, then the return of 500.
            desk.AddMemTravelCardExpendHistory(new MemTravelCardExpendHistoryModel { AccountId = account.AccountId, ProductType = 2, UsedCardPrice = 500m, TravelCardBalance = 100m, ExpendDate = new DateTime(2026, 3, 1) });
            desk.AddMemTravelCardExpendHistory(new MemTravelCardExpendHistoryModel { AccountId = account.AccountId, ProductType = 1, UsedCardPrice = 50m, TravelCardBalance = 600m, ExpendDate = new DateTime(2026, 3, 2) });
            // Stored directly under another account, so the listing for wang must leave it out.
            Store(new Mem_TravelCardExpendHistory { AccountId = "OTHER", ProductType = 1, UsedCardPrice = 9m, ExpendDate = new DateTime(2026, 3, 3) });

            Assert.Equal(650m, Get<IRepository<Mem_Account>>().GetById(account.AccountId).TravelCardBalance);
            string xml = DictionaryFile("<ProductTypeTravelCard><Node Key=\"1\" Value=\"抵扣\" /><Node Key=\"2\" Value=\"返现\" /></ProductTypeTravelCard>");
            var list = desk.GetMemTravelCardExpendHistoryList(new CallCenterQModel { MemberModel = new MemberModel { AccountId = account.AccountId } }, xml);
            Assert.Equal(new[] { "抵扣", "返现" }, list.Select(a => a.ProductTypeName.Value).ToArray());
            Assert.Equal(new[] { 50m, 500m }, list.Select(a => a.UsedCardPrice).ToArray());
        }

        [Fact]
        public void AgentListIsTheAgentsEmployeeOrEveryEmployeeWithItsAgent()
        {
            // Both employees are signed in, but only desk (code Edesk) is given agent 8001.
            var login = SignIn("desk");
            SignIn("operator");
            var desk = Get<CallCenterManagerService>();
            int agentId = desk.AddAgent(new CCAgentModel { AgentCode = "8001", EmployeeCode = "Edesk" });
            Assert.True(desk.CheckAgentcode("8001"));

            // by agent code (carried in the employee's E_mail): the agent's employee with the agent
            var byAgent = desk.GetEmployAgent(new CallCenterQModel { Employee = new BELTETRA.Model.System.EmployeeModel { E_mail = "8001" } });
            // The agent code is taken from the employee model's E_mail; an unknown code yields an
            // empty list, not null.
            var row = byAgent.CcAgentModelList.Single();
            Assert.Equal("desk", row.EmployeeModel.Name);
            Assert.Equal(login.EmployeeId, row.EmployeeModel.EmployeeId);
            Assert.Equal(agentId, row.CcAgentModel.AgentId);
            Assert.Empty(desk.GetEmployAgent(new CallCenterQModel { Employee = new BELTETRA.Model.System.EmployeeModel { E_mail = "8009" } }).CcAgentModelList);

            // no agent code: every employee (by the other filters) with its agent, if any
            var all = desk.GetEmployAgent(new CallCenterQModel { Employee = new BELTETRA.Model.System.EmployeeModel() }).CcAgentModelList;
            // Without a code, both signed-in employees are expected, Edesk then Eoperator;
            // operator's row has a null agent.
            Assert.Equal(new[] { "Edesk", "Eoperator" }, all.Select(a => a.EmployeeModel.Code).ToArray());
            Assert.Equal("8001", all[0].CcAgentModel.AgentCode);
            Assert.Null(all[1].CcAgentModel);

            // an employee without agent has an empty CTI agent
            Assert.Null(desk.GetAgentInfo("Eoperator").Agentid);
        }

        [Fact]
        public void LeavingReportsAreFoundByAgentCodeThroughItsEmployee()
        {
            var desk = Get<CallCenterManagerService>();
            // Agent 8001 belongs to staff S1, so searching by it replaces the given StaffNo S2
            // with S1 and finds only 张三's report, subject 1 (就餐).
            desk.AddAgent(new CCAgentModel { AgentCode = "8001", EmployeeCode = "S1" });
            desk.AddLeaving(new CcLeavingReportModel { StaffNo = "S1", StaffName = "张三", LeavingSubject = "1", LeavingDate = new DateTime(2026, 4, 1, 9, 0, 0) });
            desk.AddLeaving(new CcLeavingReportModel { StaffNo = "S2", StaffName = "李四", LeavingSubject = "2", LeavingDate = new DateTime(2026, 4, 1, 10, 0, 0) });
            string xml = DictionaryFile("<LeavingReport><Node Key=\"1\" Value=\"就餐\" /><Node Key=\"2\" Value=\"培训\" /></LeavingReport>");

            var byAgent = desk.GetLeavingLsit(new CallCenterQModel { LeavingReportModel = new CcLeavingReportModel { AgentCode = "8001", StaffNo = "S2" } }, xml);
            Assert.Equal("S1", byAgent.Single().StaffNo);
            Assert.Equal("就餐", byAgent.Single().LeavingsubjectName.Value);
            // an unknown agent code clears the staff filter
            Assert.Equal(2, desk.GetLeavingLsit(new CallCenterQModel { LeavingReportModel = new CcLeavingReportModel { AgentCode = "8009", StaffNo = "S2" } }, xml).TotalItemCount);
        }

        [Fact]
        public void MemberOrdersAreListedWithStateNamesAndTheirProduct()
        {
            SignIn("desk");
            // Product P1 is tied only to order O1, through detail D1; its ProductType 2 is named
            // 自由行 through the LineClass section.
            Store(new Hot_Information { InformationCode = "P1", InformationName = "三亚5日游", ProductType = 2, CreateDate = DateTime.Now });
            Store(new VT_Orders { OrdersCode = "O1", MemberId = 7, OrderState = 1, PayState = 2, OrderSource = 1, ProductType = 1, CreateDate = new DateTime(2026, 5, 1) },
                  new VT_Orders { OrdersCode = "O2", MemberId = 7, OrderState = 3, PayState = 0, OrderSource = 1, ProductType = 1, CreateDate = new DateTime(2026, 5, 2) },
                  new VT_Orders { OrdersCode = "O3", MemberId = 8, OrderState = 1, PayState = 0, OrderSource = 1, ProductType = 1, CreateDate = new DateTime(2026, 5, 3) });
            Store(new VT_OrdersDetail { OrderDetailCode = "D1", OrdersCode = "O1", ProductCode = "P1", OrderDetailLevel = 1, OrderDetailType = 0, IsAvlid = 1, CreateDate = DateTime.Now, LeaveDate = DateTime.Today });
            string xml = DictionaryFile("<OrderState><Node Key=\"1\" Value=\"已确认\" /><Node Key=\"3\" Value=\"已取消\" /></OrderState>"
                + "<PayState><Node Key=\"0\" Value=\"未支付\" /><Node Key=\"2\" Value=\"已支付\" /></PayState><LineClass><Node Key=\"2\" Value=\"自由行\" /></LineClass>");

            // Member 7 owns O1 and O2, while O3 belongs to member 8. Orders come with the later
            // CreateDate first, so O2 leads, and it has no detail, so its VtOrdersDetailModel is
            // null.
            var orders = Get<CallCenterManagerService>().GetMemberOrderByMemberId(new CallCenterQModel { VtOrdersModel = new VtOrdersModel { MemberId = 7 } }, xml);
            Assert.Equal(new[] { "O2", "O1" }, orders.Select(a => a.OrdersCode).ToArray());
            Assert.Equal("已取消", orders[0].OrderStateName.Value);
            Assert.Null(orders[0].VtOrdersDetailModel);
            Assert.Equal("已支付", orders[1].PayStateName.Value);
            Assert.Equal("三亚5日游", orders[1].VtOrdersDetailModel.ProductName);
            Assert.Equal("自由行", orders[1].VtOrdersDetailModel.ProductType);
        }
    }
}
