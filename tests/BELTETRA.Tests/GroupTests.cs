/*
 * Runs the vacation group services against the database the base classes prepare, with a user
 * named guide signed in by the constructor. Each test gets services from the service locator. It
 * seeds rows either through those services or, with Store, straight into repositories, then reads
 * them back and asserts on the stored fields. Many steps get a new service instance, so reads go
 * through a different instance from the one that wrote. Several assertions rely on the signed-in
 * login being stamped on records. Dictionary writes temporary XML files that some queries take as
 * a path to turn key codes into display values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.GroupManager;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The newer layer's groups and tours.
    /// </summary>
    public class GroupTests : Host
    {
        /// <summary>
        /// The login returned by SignIn. SignIn also puts this same object into
        /// GlobalContext.Current.UserInfo, so changing it here changes what services read as the
        /// current user, and its ids and name can be compared with stamped fields.
        /// </summary>
        private readonly LoginModel _user;

        /// <summary>
        /// xUnit creates a new instance for every test. By the time this runs, the Host constructor
        /// has run startup and cleared the current user, so each test starts signed in as guide.
        /// </summary>
        public GroupTests()
        {
            _user = SignIn("guide");
        }

        /// <summary>
        /// Adds every row through one repository of T and commits them with a single SubmitChanges.
        /// It seeds tables that the services under test only read or join.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>
        /// Wraps the fragment in a Dictionary root and writes it to a file in the temp folder with
        /// a new Guid as its name, then returns the path. In the tests, each section name matches
        /// the field it resolves, and each Node maps a Key to a display Value. The files are never
        /// deleted.
        /// </summary>
        private static string Dictionary(string xml)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<Dictionary>" + xml + "</Dictionary>");
            return path;
        }

        [Fact]
        public void GuideToursAreLockedOnceAndUpdatedWithSiteImages()
        {
            var tours = Get<GuideToursService>();
            // AddGuideTours returns the new row's id, and the lookup by team code below must
            // return that same id. New tours start with IsLock 0.
            long id = tours.AddGuideTours(new GuideToursModel { TeamCode = "T1", GuideTours = "day 1" });

            var stored = Get<GuideToursService>().GetGuideToursModel(new GuideToursModel { TeamCode = "T1" });
            Assert.Equal(id, stored.Id);
            Assert.Equal("day 1", stored.GuideTours);
            Assert.Equal(0, stored.IsLock);

            // Only the first lock call for an id succeeds: it returns true, and the second call
            // returns false.
            Assert.True(Get<GuideToursService>().IsLockGuideTours(new GuideToursModel { Id = id }));
            Assert.False(Get<GuideToursService>().IsLockGuideTours(new GuideToursModel { Id = id }));

            // The update rewrites a relative image path that climbs with ../../ into an absolute
            // URL on the site host, and turns single quotes into double quotes. The assertions
            // after it also show IsLock reading 0 after the update, even though the lock was
            // taken.
            Get<GuideToursService>().UpdateGuideTours(new GuideToursModel { Id = id, GuideTours = "<img src='../../images/a.jpg'>" });
            var updated = Get<GuideToursService>().GetGuideToursModel(new GuideToursModel { TeamCode = "T1" });
            Assert.Equal("<img src=\"http://www.travel-site.example/images/a.jpg\">", updated.GuideTours);
            Assert.Equal(0, updated.IsLock);
            // A team code with no row gives null, not an exception.
            Assert.Null(Get<GuideToursService>().GetGuideToursModel(new GuideToursModel { TeamCode = "T2" }));
        }

        [Fact]
        public void LeadersAreSearchedUpdatedAndToggled()
        {
            var leaders = Get<LeaderService>();
            // One valid leader and one invalid leader with different mobiles and passports, so
            // each query below selects only one of them.
            leaders.AddLeader(new HotLeaderModel { LeaderName = "王领队", Sex = 1, Mobile = "13900000001", IsValid = 1, Passport = "E100" });
            leaders.AddLeader(new HotLeaderModel { LeaderName = "李领队", Sex = 0, Mobile = "13900000002", IsValid = 0, Passport = "E200" });

            // Maps IsValid 1 and Sex 1 to display text, which QueryLeaders places in IsValidName
            // and SexName as key/value pairs.
            string path = Dictionary("<IsValid><Node Key=\"1\" Value=\"有效\" /></IsValid><Sex><Node Key=\"1\" Value=\"男\" /></Sex>");
            // The name filter matches part of a name, so the one-character filter finds only the
            // first leader.
            var found = Get<LeaderService>().QueryLeaders(new LeaderQModel { HotLeader = new HotLeaderModel { LeaderName = "王" } }, path);
            var wang = found.Single();
            Assert.Equal("有效", wang.IsValidName.Value);
            Assert.Equal("男", wang.SexName.Value);
            // The leader code is generated on add, and it starts with today's date in yyyyMMdd
            // form.
            Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd"), wang.LeaderCode);
            // An empty filter returns both leaders. GetLeaderList with IsValid 0, page 1 and size
            // 10 returns only the invalid one.
            Assert.Equal(2, Get<LeaderService>().GetQueryLeaders(new LeaderQModel { HotLeader = new HotLeaderModel() }).Count);
            Assert.Equal("李领队", Get<LeaderService>().GetLeaderList(new HotLeaderModel { IsValid = 0 }, 1, 10).Single().LeaderName);

            // The second argument picks which field the value is matched against. Both mobile and
            // passport match existing leaders, and an unknown passport gives false.
            Assert.True(Get<LeaderService>().CheckDataIsExists("13900000002", "mobile"));
            Assert.True(Get<LeaderService>().CheckDataIsExists("E100", "passport"));
            Assert.False(Get<LeaderService>().CheckDataIsExists("E300", "passport"));

            // The test name calls this a toggle: the leader starts with IsValid 1, and after this
            // call with 1 the read below expects IsValid 0.
            Get<LeaderService>().ModifyLeaderValid(wang.LeaderId, 1);
            // Only the fields passed in change: Mobile and LeaderNum are replaced while LeaderName
            // keeps its stored value.
            Get<LeaderService>().UpdateLeader(new HotLeaderModel { LeaderId = wang.LeaderId, Mobile = "13900000009", LeaderNum = "L9" });
            var changed = Get<LeaderService>().GetHotLeaderByCode(new HotLeaderModel { LeaderCode = wang.LeaderCode });
            Assert.Equal(0, changed.IsValid);
            Assert.Equal("13900000009", changed.Mobile);
            Assert.Equal("王领队", changed.LeaderName);
            Assert.Equal("L9", changed.LeaderNum);

            // After the delete, the lookup by the generated code returns null.
            Get<LeaderService>().DeleteLeader(wang.LeaderId);
            Assert.Null(Get<LeaderService>().GetHotLeaderByCode(new HotLeaderModel { LeaderCode = wang.LeaderCode }));
        }

        [Fact]
        public void TeamGroupsAreFoundByProductAndDateAndFilled()
        {
            var day = new DateTime(2026, 6, 1);
            // Two groups of the same product, a week apart, with TramState 0 and 1, so the date
            // filter and the state filter each pick a different one.
            Get<TeamGroupService>().AddTeamGroup(new TeamGroupModel { TramNum = "P1_260601", ProductCode = "P1", LeaveDate = day, MinClusteringNum = 10, TramState = 0 });
            Get<TeamGroupService>().AddTeamGroup(new TeamGroupModel { TramNum = "P1_260608", ProductCode = "P1", LeaveDate = day.AddDays(7), MinClusteringNum = 10, TramState = 1 });

            var groups = Get<TeamGroupService>();
            Assert.Equal("P1_260601", groups.GetTourInfoByProductCodeAndDate(new TeamGroupModel { ProductCode = "P1", LeaveDate = day }).TramNum);
            // The day after the first departure has no group, so the lookup returns null instead
            // of a neighbouring departure.
            Assert.Null(groups.GetTourInfoByProductCodeAndDate(new TeamGroupModel { ProductCode = "P1", LeaveDate = day.AddDays(1) }));
            Assert.Equal(day.AddDays(7), groups.GetTeamModel(new TeamGroupModel { TramNum = "P1_260608" }).LeaveDate);
            Assert.Equal("P1_260608", groups.GetTeamGroup(new TeamGroupModel { ProductCode = "P1", TramState = 1 }).Single().TramNum);

            // UpdateTeamGroup returns 1 here. The read below shows that it stored 12 as Number and
            // 1 as TramState on the named group.
            Assert.Equal(1, Get<TeamGroupService>().UpdateTeamGroup(12, 1, "P1_260601"));
            Get<TeamGroupService>().UpdateGroupOrdersNum("P1_260601", 3);
            Get<TeamGroupService>().UpdateMinClusteringNum(new TeamGroupModel { TramNum = "P1_260601", MinClusteringNum = 8 });
            // This one read shows all four values written by the three update calls: Number 12,
            // TramState 1, OrdersNum 3 and MinClusteringNum 8.
            var filled = Get<TeamGroupService>().GetTourInfoByTreamNum("P1_260601");
            Assert.Equal(12, filled.Number);
            Assert.Equal(1, filled.TramState);
            Assert.Equal(3, filled.OrdersNum);
            Assert.Equal(8, filled.MinClusteringNum);

            // UpdateTeam writes the given state, which here sets TramState back to 0.
            Get<TeamGroupService>().UpdateTeam("P1_260601", 0);
            Assert.Equal(0, Get<TeamGroupService>().GetTourInfoByTreamNum("P1_260601").TramState);
        }

        [Fact]
        public void TeamLeadersAreAddedListedUpdatedAndDeleted()
        {
            // AddTeamLeader keeps the TeamLeaderCode the caller supplies and returns it unchanged.
            string code = Get<TeamLeaderService>().AddTeamLeader(new TeamLeaderModel { TeamLeaderCode = "08X1", TeamNum = "T1", LeaderName = "张领队", LeaderType = 1, LeaderPapersType = 2, VisaState = 0 });
            Get<TeamLeaderService>().AddTeamLeader(new TeamLeaderModel { TeamLeaderCode = "08X2", TeamNum = "T2", LeaderName = "other" });
            Assert.Equal("08X1", code);

            // The TeamLeaderType section resolves LeaderType 1 and the CardType section resolves
            // LeaderPapersType 2, and GetTeamLeader puts the results into the two value pairs.
            string path = Dictionary("<TeamLeaderType><Node Key=\"1\" Value=\"全陪\" /></TeamLeaderType><CardType><Node Key=\"2\" Value=\"护照\" /></CardType>");
            var leader = Get<TeamLeaderService>().GetTeamLeader(new TeamLeaderModel { TeamNum = "T1" }, path).Single();
            Assert.Equal("全陪", leader.LearderTypeValue.Value);
            Assert.Equal("护照", leader.LeaderPapersTypeValue.Value);

            // The update changes name, phone and IsVisa, and leaves fields it was not given alone,
            // so VisaState stays 0.
            Get<TeamLeaderService>().UpdateTeamLeader(new TeamLeaderModel { TeamLeaderCode = code, LeaderName = "张三", LeaderPhone = "13900000003", IsVisa = 1 });
            var updated = Get<TeamLeaderService>().GetTeamLeaderModel(new TeamLeaderModel { TeamLeaderCode = code });
            Assert.Equal("张三", updated.LeaderName);
            Assert.Equal(1, updated.IsVisa);
            Assert.Equal(0, updated.VisaState);

            // Deleting by code removes only that leader. The overload without a dictionary path
            // still lists T2's leader.
            Get<TeamLeaderService>().DeleteTeamLeader(code);
            Assert.Empty(Get<TeamLeaderService>().GetTeamLeader(new TeamLeaderModel { TeamNum = "T1" }));
            Assert.Single(Get<TeamLeaderService>().GetTeamLeader(new TeamLeaderModel { TeamNum = "T2" }));
        }

        [Fact]
        public void TeamCheckIsAddedUpdatedAndStamped()
        {
            // The money fields are stored exactly as given. The service generates a CheckCode that
            // starts with 18, and CreatedBy is still null after the add.
            Get<TeamCheckService>().AddTeamCheck(new TeamCheckModel { TeamNum = "T1", ProductCode = "P1", Income = 1000m, Cost = 800m, Profit = 200m, PeopleNum = 3, Hairratethe = 20m, MeanHairratethe = 10m });
            var check = Get<TeamCheckService>().GetTeamCheck(new TeamCheckModel { TeamNum = "T1" });
            Assert.StartsWith("18", check.CheckCode);
            Assert.Equal(200m, check.Profit);
            Assert.Equal(20m, check.Hairratethe);
            Assert.Equal(10m, check.MeanHairratethe);
            Assert.Null(check.CreatedBy);

            check.Profit = 300m;
            check.PeopleNum = 4;
            // The first call writes the edited profit and people count. After the second call,
            // which receives only the code, CreatedBy holds the signed-in login id, which the add
            // left null.
            Get<TeamCheckService>().UpdateTeamCheck(check);
            Get<TeamCheckService>().UpdateTeamCheckByCheckCode(new TeamCheckModel { CheckCode = check.CheckCode });
            var updated = Get<TeamCheckService>().GetTeamCheck(new TeamCheckModel { TeamNum = "T1" });
            Assert.Equal(300m, updated.Profit);
            Assert.Equal(4, updated.PeopleNum);
            Assert.Equal(_user.LoginId, updated.CreatedBy);
        }

        [Fact]
        public void TeamCheckListJoinsGroupsAndProductsAndFilters()
        {
            var day = new DateTime(2026, 5, 1);
            // Products and groups are seeded directly because GetTeamCheckList joins each check to
            // its group by team number and each group to its product by code. Department and
            // ProductType in the result come from the product row.
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Department = "D1", Type = 1, Begintime = day, Endtime = day, CreateDate = day },
                  new Hot_Information { InformationCode = "P2", InformationName = "古城三日游", Department = "D2", Type = 2, Begintime = day, Endtime = day, CreateDate = day });
            Store(new Team_Group { TramNum = "T1", ProductCode = "P1", ApprovalStatus = 1, RouteType = 1, ComeBackDate = day.AddDays(5) },
                  new Team_Group { TramNum = "T2", ProductCode = "P2", ApprovalStatus = 0, RouteType = 2, ComeBackDate = day.AddDays(3), PrintDate = day });
            // T1 leaves on the seed day and T2 ten days later. Only these leave dates fall inside
            // or outside the date filter below.
            Get<TeamCheckService>().AddTeamCheck(new TeamCheckModel { TeamNum = "T1", LeaveDate = day, Profit = 10m });
            Get<TeamCheckService>().AddTeamCheck(new TeamCheckModel { TeamNum = "T2", LeaveDate = day.AddDays(10), Profit = 20m });
            // An operate record written under the signed-in user exists only for T2, and the
            // OperatorName filter relies on that.
            Get<TeamOperateRecordService>().Add(new TeamOperateRecordModel { TeamNum = "T2", OperatorContent = "核算" });

            var checks = Get<TeamCheckService>();
            // An empty filter counts both checks through the paged result's TotalItemCount.
            Assert.Equal(2, checks.GetTeamCheckList(new TeamGroupModel(), 1, 10).TotalItemCount);
            // The product name filter matches part of the name, which selects T1's product.
            var t1 = checks.GetTeamCheckList(new TeamGroupModel { ProductName = "海岛" }, 1, 10).Single();
            Assert.Equal("T1", t1.TeamNum);
            Assert.Equal("D1", t1.Department);
            Assert.Equal(1, t1.ProductType);
            // The range runs from day 5 to day 20. It includes T2's leave date, day 10, but not
            // T1's, day 0.
            Assert.Equal("T2", checks.GetTeamCheckList(new TeamGroupModel { StateDate = day.AddDays(5), EndDate = day.AddDays(20) }, 1, 10).Single().TeamNum);
            // IsPrint 2 selects T2, the only group with a PrintDate set.
            Assert.Equal("T2", checks.GetTeamCheckList(new TeamGroupModel { IsPrint = 2 }, 1, 10).Single().TeamNum);
            // IsProductManage 1 selects T1, which has ApprovalStatus 1 and RouteType 1, where T2
            // has 0 and 2.
            Assert.Equal("T1", checks.GetTeamCheckList(new TeamGroupModel { IsProductManage = 1 }, 1, 10).Single().TeamNum);
            Assert.Equal("T2", checks.GetTeamCheckList(new TeamGroupModel { ProductType = 5 }, 1, 10).Single().TeamNum);
            // Only T2 has an operate record, and the signed-in user guide wrote it.
            Assert.Equal("T2", checks.GetTeamCheckList(new TeamGroupModel { OperatorName = "guide" }, 1, 10).Single().TeamNum);
        }

        [Fact]
        public void CheckRemarksCarryTheWritersName()
        {
            // The stored remark gets the signed-in user's name as CreateByName and a generated
            // RemarkCode that starts with 19. The C2 remark shows that the lookup filters by
            // TeamCheckCode.
            Get<TeamCheckRemarkService>().AddTeamCheckRemark(new TeamCheckRemarksModel { TeamCheckCode = "C1", Remark = "成本偏高", BackReasons = 2 });
            Get<TeamCheckRemarkService>().AddTeamCheckRemark(new TeamCheckRemarksModel { TeamCheckCode = "C2", Remark = "other" });

            var remark = Get<TeamCheckRemarkService>().GetTeamCheckRemarks("C1").Single();
            Assert.Equal("成本偏高", remark.Remark);
            Assert.Equal(2, remark.BackReasons);
            Assert.Equal("guide", remark.CreateByName);
            Assert.StartsWith("19", remark.RemarkCode);
        }

        [Fact]
        public void OperateRecordStampsTheOperatorAndRoles()
        {
            // _user is the object placed in GlobalContext by SignIn, so this IP becomes the
            // record's OperatorIp.
            _user.LastlyIP = "10.0.0.8";
            // The current roles' names are joined in list order with no separator into
            // OperatorRole.
            GlobalContext.Current.LoginUserRoles = new List<RoleModel> { new RoleModel { RoleName = "计调" }, new RoleModel { RoleName = "财务" } };
            Get<TeamOperateRecordService>().Add(new TeamOperateRecordModel { TeamNum = "T1", OpState = 1, OperatorContent = "出团" });

            // The record is read from the repository rather than through the service, so the raw
            // stamped columns are checked.
            var record = Get<IRepository<Team_Operate_Record>>().GetAll().Single();
            Assert.Equal(_user.EmployeeId, record.OperatorId);
            Assert.Equal("guide", record.OperatorName);
            Assert.Equal("计调财务", record.OperatorRole);
            Assert.Equal("10.0.0.8", record.OperatorIp);
            Assert.StartsWith("71", record.TeamORCode);
            Assert.Equal("出团", record.OperatorContent);
        }

        [Fact]
        public void LeaderVisasAreListedUpdatedAndDeleted()
        {
            // These rows supply the names that GetTeamVisaList joins in by ResourcesCode.
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "王五" }, new Hot_Resources { ResourcesCode = "R2", ResourcesName = "赵六" });
            var visas = Get<TeamLeaderVisaService>();
            // L1 gets two visas through the list add. L2 gets one through AddTeamLeaderState,
            // which also generates a TeamNum that starts with 17, checked below.
            visas.AddTeamLeaderVisaList(new List<TeamLeaderVisaModel>
            {
                new TeamLeaderVisaModel { LeaderCode = "L1", ResourcesCode = "R1", VisaState = 0 },
                new TeamLeaderVisaModel { LeaderCode = "L1", ResourcesCode = "R2", VisaState = 0 }
            });
            Get<TeamLeaderVisaService>().AddTeamLeaderState(new TeamLeaderVisaModel { LeaderCode = "L2", ResourcesCode = "R1", VisaState = 1, IsVisa = 1 });

            // A null resources code lists all of a leader's visas. The order is not fixed, so the
            // names are sorted before comparing.
            var list = Get<TeamLeaderVisaService>().GetTeamVisaList("L1", null);
            Assert.Equal(new[] { "王五", "赵六" }, list.Select(a => a.ResourcesName).OrderBy(a => a).ToArray());
            // The list Update sets every listed visa to state 2. The single-model Update then
            // moves the R2 visa on to state 3.
            Get<TeamLeaderVisaService>().Update(list, 2);
            Get<TeamLeaderVisaService>().Update(new TeamLeaderVisaModel { Id = list.First(a => a.ResourcesCode == "R2").Id, VisaState = 3 });

            // Each visa appears as the resource name, a colon, the dictionary text for its state,
            // and an empty table. State 3 has no node here, so its text is empty.
            string path = Dictionary("<VisaStatus><Node Key=\"2\" Value=\"已加签\" /></VisaStatus>");
            string info = Get<TeamLeaderVisaService>().GetVisaInfo("L1", path);
            Assert.Contains("王五:已加签<table></table>", info);
            Assert.Contains("赵六:<table></table>", info);
            Assert.StartsWith("17", Get<IRepository<Team_LeaderVisa>>().GetAll().Single(a => a.LeaderCode == "L2").TeamNum);

            // With a resources code, only that visa is deleted. With null, all of L1's remaining
            // visas are deleted, and L2's visa is not touched.
            Get<TeamLeaderVisaService>().DeleteLeaderVisa("L1", "R1");
            Assert.Equal("R2", Get<TeamLeaderVisaService>().GetTeamVisaList("L1", null).Single().ResourcesCode);
            Get<TeamLeaderVisaService>().DeleteLeaderVisa("L1", null);
            Assert.Empty(Get<TeamLeaderVisaService>().GetTeamVisaList("L1", null));
            Assert.Single(Get<TeamLeaderVisaService>().GetTeamVisaList("L2", "R1"));
        }

        /// <summary>
        /// Seeds an order and its team order, linked by order code and team. The team order code is
        /// the order code prefixed with TO. The order starts with OperateState 101, so the tests
        /// can see the value the notices write.
        /// </summary>
        private static void TeamOrder(string code, string team, int number, int orderState = 0)
        {
            Store(new VT_Orders { OrdersCode = code, OrderSource = 1, OperateState = 101, ProductType = 1, OrderState = orderState, CreateDate = DateTime.Now, TeamNum = team });
            Store(new Team_Orders { TeamOrdersCode = "TO" + code, TeamNum = team, OrdersCode = code, Number = number });
        }

        [Fact]
        public void InGroupNoticeMarksTheOrderAndItsTeamOrder()
        {
            TeamOrder("O1", "T1", 2);
            // The notice services are created with new rather than taken from the locator. A
            // second instance reads the path back.
            var notices = new BELTETRA.Biz.Vacation.GroupManager.TeamInGroupNoticeService();
            // Adding the notice returns a code that starts with 19 and stores the creator's name.
            // It also sets the order's OperateState to 407 and marks its team order with
            // IsClusteringInform 1 and a ClusteringDate.
            string code = notices.AddTeaInGroupNotice(new TeamInGroupNoticeModel { OrdersCode = "O1", FileName = "in.doc", FilePath = "/notice/in.doc" });

            Assert.StartsWith("19", code);
            Assert.Equal("/notice/in.doc", new BELTETRA.Biz.Vacation.GroupManager.TeamInGroupNoticeService().GetPath("O1"));
            Assert.Equal(_user.Name, Get<IRepository<Team_InGroupNotice>>().GetAll().Single().CreateName);
            Assert.Equal(407, Get<IRepository<VT_Orders>>().GetAll().Single().OperateState);
            var team = Get<IRepository<Team_Orders>>().GetAll().Single();
            Assert.Equal(1, team.IsClusteringInform);
            Assert.NotNull(team.ClusteringDate);
        }

        [Fact]
        public void OutGroupNoticeIsFoundByItsOrderAndGivesBothFiles()
        {
            TeamOrder("O1", "T1", 2);
            var notices = new TeamOutGroupNoticeService();
            // Before any notice exists, IsExist is false and GetPath returns a model whose
            // FilePath is null, not a null model.
            Assert.False(notices.IsExist("O1"));
            Assert.Null(notices.GetPath("O1").FilePath);

            // The notice holds two files. GetPath with 1 returns the notice file path, with 2 the
            // balance file path, and without a number the model.
            string code = notices.AddTeaOutGroupNotice(new TeamOutGroupNoticeModel { OrdersCode = "O1", FileName = "out.doc", FilePath = "/notice/out.doc", BalanceFileName = "bal.xls", BalanceFilePath = "/notice/bal.xls" });
            var again = new TeamOutGroupNoticeService();
            Assert.StartsWith("18", code);
            Assert.True(again.IsExist("O1"));
            Assert.Equal(new[] { "/notice/out.doc", "/notice/bal.xls" }, new[] { again.GetPath("O1", 1), again.GetPath("O1", 2) });
            Assert.Equal("out.doc", again.GetPath("O1").FileName);
            // Adding this notice sets OperateState to 408 and IsOutTeamInform to 1 on the team
            // order.
            Assert.Equal(408, Get<IRepository<VT_Orders>>().GetAll().Single().OperateState);
            Assert.Equal(1, Get<IRepository<Team_Orders>>().GetAll().Single().IsOutTeamInform);
        }

        [Fact]
        public void TeamOrdersCountTheTeamsPeopleAndFormTheTeam()
        {
            // Group T1 needs at least 5 people, and OrdersNum starts at 1.
            Store(new Team_Group { TramNum = "T1", ProductCode = "P1", MinClusteringNum = 5, OrdersNum = 1 });
            Store(new Hot_Information { InformationCode = "P1", InformationName = "成都三日游", ArriveCity = "510100", IsValid = 1, CreateDate = DateTime.Now });
            // O1 has 2 people in order state 0 and O2 has 4 people in state 3. O3 is an order with
            // no team order row yet.
            TeamOrder("O1", "T1", 2);
            TeamOrder("O2", "T1", 4, 3);
            Store(new VT_Orders { OrdersCode = "O3", OrderSource = 1, OperateState = 101, ProductType = 1, CreateDate = DateTime.Now, TeamNum = "T1" });
            var teamOrders = new TeamOrdersService();
            // The team's count is 2, not 2+4=6, because O2, the only order in state 3, is not
            // counted.
            Assert.Equal(2, teamOrders.GetTeamOrdersNumByTeamNum("T1"));
            // IsTeamOrders gives 1 for O1, which has a team order row, and 0 for O3, which has
            // none.
            Assert.Equal(new[] { 1, 0 }, new[] { teamOrders.IsTeamOrders("O1"), teamOrders.IsTeamOrders("O3") });

            // 2 people is below the minimum of 5, so TramState stays 0 and O1 gets IsTeam 0.
            teamOrders.UpdateTeamState("T1");
            Assert.Equal(0, Get<IRepository<Team_Group>>().GetAll().Single().TramState);
            Assert.Equal(0, Get<IRepository<VT_Orders>>().GetAll().Single(a => a.OrdersCode == "O1").IsTeam);

            // This creates O3's team order with a generated code starting with 20 and raises
            // OrdersNum from 1 to 2. The count becomes 2+3=5.
            new TeamOrdersService().UpdateTeamOeders(new TeamOrdersModel { OrdersCode = "O3", TeamNum = "T1", ProductCode = "P1", Number = 3 });
            var group = Get<IRepository<Team_Group>>().GetAll().Single();
            Assert.Equal(2, group.OrdersNum);
            Assert.StartsWith("20", Get<IRepository<Team_Orders>>().GetAll().Single(a => a.OrdersCode == "O3").TeamOrdersCode);
            Assert.Equal(5, new TeamOrdersService().GetTeamOrdersNumByTeamNum("T1"));

            // 5 people now reach the minimum of 5, so TramState becomes 1. The counted orders O1
            // and O3 get IsTeam 1, and O2 keeps a null IsTeam.
            new TeamOrdersService().UpdateTeamState("T1");
            Assert.Equal(1, Get<IRepository<Team_Group>>().GetAll().Single().TramState);
            var orders = Get<IRepository<VT_Orders>>().GetAll().OrderBy(a => a.OrdersCode).ToList();
            Assert.Equal(new int?[] { 1, null, 1 }, orders.Select(a => a.IsTeam));

            // Deleting O3's team order leaves O1 and O2. Listing with a null filter includes O2,
            // so the Number sum is 2+4=6.
            new TeamOrdersService().DeleteTeamOeders("O3");
            Assert.False(new TeamOrdersService().IsExistOrder("O3"));
            Assert.Equal(2, new TeamOrdersService().GetTeamOrdersModelListByTeam("T1", null).Sum(a => a.Number.Value));
        }
    }
}
