/*
 * Tests the member services and the member proxy, each fact on its own data. Facts sign in where
 * needed, seed levels and members through the AddLevel and AddMember helpers, call service or
 * proxy methods, and then assert on what is read back. The helpers find generated ids by reading
 * them back through the services. After a write, a service is often fetched again with Get so that
 * the assertion reads what was stored. The proxy is reached three ways: a cast of
 * ProxyFactory.CreateProxy(ProxyType.Member), CreateMemberProxy, and MemberProxy.Current.
 */
using System;
using System.Linq;
using BELTETRA.Biz.Member;
using BELTETRA.Biz.Proxy;
using BELTETRA.Biz.System;
using BELTETRA.Core.Web;
using BELTETRA.Model.Member;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Members, passengers, levels, use rules and their details and dates, discount tickets, the member proxy.
    /// </summary>
    public class MemberTests : Host
    {
        /// <summary>
        /// Adds a valid level under the given name and returns its generated Id by finding the
        /// level by that name. Single throws if two levels share a name, so each fact adds a given
        /// name only once.
        /// </summary>
        private static int AddLevel(string name, int? points = null)
        {
            Get<ILevelService>().Add(new LevelRuleModel { LevelName = name, Points = points, IsValid = 1, CreatedBy = "admin", CreatedDate = DateTime.Now });
            return Get<ILevelService>().GetAll().Single(a => a.LevelName == name).Id;
        }

        /// <summary>
        /// Adds a member at the given level, asserting that AddMember reports 1. It then finds the
        /// new AccountId by exporting members filtered on the mobile, so mobiles must be unique
        /// within a fact for Single to succeed.
        /// </summary>
        private static string AddMember(string loginName, string mobile, int levelId)
        {
            Assert.Equal(1, Get<IMemberService>().AddMember(new MemberModel
            {
                CnName = "张" + loginName, LoginName = loginName, Password = "pw", Mobile = mobile, Email = loginName + "@example.com", Sex = "M", LevelId = levelId
            }));
            return Get<IMemberService>().ExportMemberData(new MemberQModel { Mobile = mobile }).Single().AccountId;
        }

        [Fact]
        public void MembersAreAddedSearchedAndUpdated()
        {
            SignIn("admin");
            int gold = AddLevel("金卡");
            string first = AddMember("zhang", "13800000001", gold);
            AddMember("li", "13900000002", gold);
            var members = Get<IMemberService>();

            // A UserName filter of "zhang" must return only the first member, with LevelName
            // filled in from its level.
            var found = members.GetPagedMembers(new MemberQModel { UserName = "zhang" });
            Assert.Equal(new[] { first }, found.Select(a => a.AccountId).ToArray());
            Assert.Equal("金卡", found[0].LevelName);
            // Both members count under IsValid 1 although AddMember never set IsValid.
            Assert.Equal(2, members.GetPagedMembers(new MemberQModel { IsValid = 1 }).TotalItemCount);
            var member = members.GetMemberByMemberId(first);
            // The password is read back exactly as it was given, and the Mobile passed to
            // AddMember comes back as LoginMobile.
            Assert.Equal("pw", member.Password);
            Assert.Equal("13800000001", member.LoginMobile);

            member.IsBlack = 1;
            member.CnName = "张三";
            Assert.Equal(1, members.UpdateMember(member));
            // An empty model matches no stored member, so the update reports 0.
            Assert.Equal(0, members.UpdateMember(new MemberModel()));
            member = Get<IMemberService>().GetMemberByMemberId(first);
            Assert.Equal(1, member.IsBlack);
            Assert.Equal("张三", member.CnName);

            // The second argument picks which field is matched. A login name checked under
            // "AccountId" is expected to be found, while an empty field kind finds nothing.
            Assert.True(members.CheckDataIsExists("13900000002", "mobile"));
            Assert.True(members.CheckDataIsExists("zhang@example.com", "email"));
            Assert.True(members.CheckDataIsExists("li", "AccountId"));
            Assert.False(members.CheckDataIsExists("wang", ""));
        }

        [Fact]
        public void RegisteredMemberSignsInAndChangesPassword()
        {
            // Clears the online member so that the registration below is shown to be what signs
            // the member in.
            GlobalContext.Current.memberOnlineInfo = null;
            var proxy = (MemberProxy)new ProxyFactory().CreateProxy(ProxyType.Member);
            Assert.Equal(1, proxy.RegisterMember(new MemberModel { CnName = "王五", Mobile = "13700000003", Password = "old", LevelId = AddLevel("普通") }));
            var online = GlobalContext.Current.memberOnlineInfo;
            // The mobile doubles as the login name for a member registered without one.
            Assert.Equal("13700000003", online.LoginName);
            var member = proxy.GetMemberInfoById(online.AccountId);
            Assert.Equal(online.memberId, member.MemberId);
            // The login email is built from the mobile because the registration gave none.
            Assert.Equal("13700000003@members.example", member.LoginEmail);
            var signIn = new AccountModel { LoginName = "13700000003", Password = "old" };
            // LoginValidate accepts the mobile with the right password and returns that account;
            // the same call with the email and a wrong password gives null.
            Assert.Equal(online.AccountId, Get<IUserAccountService>().LoginValidate(ref signIn).AccountId);
            var wrong = new AccountModel { LoginName = member.LoginEmail, Password = "x" };
            Assert.Null(Get<IUserAccountService>().LoginValidate(ref wrong));

            // A wrong current password leaves the password unchanged and reports 0.
            Assert.Equal(0, proxy.UpdateMemberPwd(new MemberModel { AccountId = online.AccountId, Password = "wrong", NewPassword = "new" }));
            Assert.Equal(1, proxy.UpdateMemberPwd(new MemberModel { AccountId = online.AccountId, Password = "old", NewPassword = "new" }));
            Assert.Equal("new", proxy.GetMemberByMemberId(online.AccountId).Password);

            member.CnName = "王五五";
            // member was read before the password change, so its Password is set to the stored
            // value before the name is saved.
            member.Password = "new";
            Assert.Equal(1, proxy.UpdateMember(member));
            Assert.Equal("王五五", Get<IMemberService>().GetMemberByMemberId(online.AccountId).CnName);
            Assert.True(proxy.CheckDataIsExists("13700000003", "mobile"));
        }

        [Fact]
        public void ChargePointsAndLevelOfAnAccount()
        {
            SignIn("admin");
            string account = AddMember("zhao", "13600000004", AddLevel("普通"));
            var members = Get<IMemberService>();

            // With no filter, SearchMemberCharge gives null rather than a result.
            Assert.Null(members.SearchMemberCharge(new MemberQModel()));
            Assert.Equal(1, members.MemberCharge(new MemberModel { AccountId = account, CurrentChargeAmount = 150m }));
            // Points trace, with the 150 charge earning none: 0 − 10 + 100 − 20 + 5 = 75 current
            // points. TotalPoints counts only the increases, 100 + 5 = 105.
            MemberProxy.Current.UpdateMemberPointsByLessen(account, 10);
            Assert.Equal(1, Get<IMemberService>().SaveGiveMemberPoint(new MemberPointsEventModel { AccountId = account, Points = 100, Remark = "注册赠送" }));
            // An account that does not exist gets no points and reports 0.
            Assert.Equal(0, members.SaveGiveMemberPoint(new MemberPointsEventModel { AccountId = "0199999999", Points = 1 }));
            MemberProxy.Current.UpdateMemberPointsByLessen(account, 20);
            new ProxyFactory().CreateMemberProxy().UpdateMemberPointsByAdd(account, 5);
            int gold = AddLevel("金卡", 5000);
            // The purchase raises the level to one costing 5000 points. The later expected 75
            // points shows that none are taken off.
            Assert.Equal(1, Get<IMemberService>().SaveBuyMemberLevel(gold, account));
            Assert.Equal(0, members.SaveBuyMemberLevel(gold, "0199999999"));

            var charged = Get<IMemberService>().SearchMemberCharge(new MemberQModel { UserName = "zhao" });
            Assert.Equal(150m, charged.TotalAmount);
            Assert.Equal(75, charged.Points);
            Assert.Equal(105, charged.TotalPoints);
            Assert.Equal("金卡", charged.LevelName);
            // Only the given 100 points appear as a point event: source 2, valid at once. The
            // other point changes leave no row here.
            var points = members.GetPointsByAccount(new UseRuleQModel { AccountId = account }).Single();
            Assert.Equal(new object[] { 100, 2, true }, new object[] { points.Points, points.Source, points.IsValid });
            // The charge leaves exactly one cash event, for its amount.
            Assert.Equal(150m, Get<IRepository<His_MemberCashEvent>>().GetAll().Single().Amount);
        }

        [Fact]
        public void PassengersAndAddressesOfAnAccount()
        {
            var user = SignIn("admin");
            var members = Get<IMemberService>();
            // Passengers are stored against account ids directly, with no member row. The third
            // passenger is added under another account so the filters below have a row to leave
            // out.
            members.AddPassenger(new PassengerModel { AccountId = "0100000001", Name = "李四", Sex = "M", Mobile = "13500000005", CertifyType = 1, CertifyNo = "110101" });
            members.AddPassenger(new PassengerModel { AccountId = "0100000001", Name = "王六", Sex = "F", Mobile = "13500000006" });
            members.AddPassenger(new PassengerModel { AccountId = "0100000002", Name = "他人", Sex = "F" });

            var proxy = (MemberProxy)new ProxyFactory().CreateProxy(ProxyType.Member);
            Assert.Equal(2, proxy.GetPassengers(new PassengerQModel { AccountId = "0100000001" }).Count);
            // NameMobile matches on a part of the mobile; only 13500000006 contains "0000006". The
            // next query matches on a part of the name.
            var byMobile = proxy.GetPassengersPageList(new PassengerQModel { AccountId = "0100000001", NameMobile = "0000006" }).Single();
            Assert.Equal(new[] { "王六", "F" }, new[] { byMobile.Name, byMobile.Sex });
            var byName = proxy.GetPassengersPageList(new PassengerQModel { AccountId = "0100000001", NameMobile = "李" }).Single();
            Assert.Equal(new object[] { 1, "110101" }, new object[] { byName.CertifyType, byName.CertifyNo });
            Assert.Equal(2, members.GetPagedPassengers(new PassengerQModel { AccountId = "0100000001" }).TotalItemCount);

            byName.Name = "李四四";
            // Saves through the proxy and reads back both through the proxy and through the
            // passenger service, which see the same row.
            Assert.Equal(1, proxy.SavePassageById(byName));
            Assert.Equal("李四四", proxy.GetPassageById(byName.Id).Name);
            Assert.Equal("李四四", Get<IPassengerService>().GetPassenger(new PassengerQModel { Id = byName.Id }).Name);
            byName.CertifyNo = "E12345";
            Assert.Equal(1, Get<IMemberService>().UpdatePassenger(byName));
            Assert.Equal("E12345", Get<IMemberService>().GetPassengers(new PassengerQModel { AccountId = "0100000001" }).Single(a => a.Id == byName.Id).CertifyNo);

            // The batch delete of two passengers reports 1, not a count. Deleting an already
            // deleted id reports 0.
            Assert.Equal(1, proxy.DeleteAccountInfo(new[] { byName.Id, byMobile.Id }));
            Assert.Equal(0, Get<IPassengerService>().DeleteAccountInfo(new[] { byName.Id }));
            Assert.Empty(members.GetPassengers(new PassengerQModel { AccountId = "0100000001" }));

            members.AddAddress(new AddressListModel { AccountId = "0100000001", Address = "北京市朝阳区" });
            var address = Get<IMemberService>().GetAddressList("0100000001").Single();
            // A new address gets Type 1 and the signed-in user's Logincode as CreatedBy.
            Assert.Equal(new object[] { "北京市朝阳区", 1, user.Logincode }, new object[] { address.Address, address.Type, address.CreatedBy });
            address.Address = "上海市浦东新区";
            Get<IMemberService>().UpdateAddress(address);
            Assert.Equal("上海市浦东新区", Get<IMemberService>().GetAddressList("0100000001").Single().Address);
        }

        [Fact]
        public void TravellerPageReadsTheSexBackAndSavesTheCertificate()
        {
            SignIn("admin");
            Get<IMemberService>().AddPassenger(new PassengerModel { AccountId = "0100000001", Name = "王六", Sex = "F", Mobile = "13500000006" });
            var proxy = (MemberProxy)new ProxyFactory().CreateProxy(ProxyType.Member);
            // This fact stores exactly one passenger, so Single gives its id.
            int id = Get<IRepository<Mem_Passenger>>().GetAll().Single().Id;

            var read = proxy.GetPassageById(id);
            Assert.Equal("F", read.Sex);
            read.CertifyType = 2;
            read.CertifyNo = "G12345678";
            // Saving the certificate must keep the sex that was read back.
            Assert.Equal(1, proxy.SavePassageById(read));
            var saved = proxy.GetPassageById(id);
            Assert.Equal(new object[] { "F", 2, "G12345678" }, new object[] { saved.Sex, saved.CertifyType, saved.CertifyNo });
        }

        [Fact]
        public void LevelNamesAndValidity()
        {
            SignIn("admin");
            int id = AddLevel("银卡");
            var levels = Get<ILevelService>();
            Assert.True(levels.IsExistlevelName("银卡"));
            Assert.False(levels.IsExistlevelName("铜卡"));
            // The second argument reads as the current state being flipped: passing 1 leaves
            // IsValid 0, and passing 0 leaves it 1.
            levels.ModifyLevelValid(id, 1);
            Assert.Equal(0, Get<ILevelService>().GetById(id).IsValid);
            levels.ModifyLevelValid(id, 0);
            Assert.Equal(1, Get<ILevelService>().GetById(id).IsValid);
            var level = levels.GetById(id);
            level.Sort = 2;
            Get<ILevelService>().Update(level, id);
            Assert.Equal(2, Get<ILevelService>().GetById(id).Sort);
            // After the delete no levels remain, so GetAll is empty.
            Get<ILevelService>().Delete(id);
            Assert.Empty(Get<ILevelService>().GetAll());
        }

        [Fact]
        public void UseRulesTheirDetailsAndDates()
        {
            SignIn("admin");
            var rules = Get<IUseRuleService>();
            rules.AddPointRule(new RuleUseModel { Name = "积分抵现", Points = 100, Amount = 1m, Tpye = 1, RuleType = 2, StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) });
            // The second rule has no dates, so only the first can match the name and date search
            // below. Both match RuleType 2 with IsValid 1, which shows that new rules start valid.
            rules.AddPointRule(new RuleUseModel { Name = "积分换券", Points = 500, Tpye = 2, RuleType = 2 });
            Assert.True(rules.IsExistRuleName("积分抵现"));
            // IsExistRuleName needs the whole name; a leading part of it is not a match.
            Assert.False(rules.IsExistRuleName("积分"));
            var rule = rules.SearchPointRule(new UseRuleQModel { PointName = "抵现", StartDate = "2025-12-01", EndDate = "2027-01-01" }).Single();
            Assert.Equal(2, rules.SearchPointRule(new UseRuleQModel { RuleType = 2, IsValid = 1 }).Count);

            var details = Get<IUseRuleDetailService>();
            Assert.Equal(1, details.AddRuleDetail(new RuleDetailModel { RuleId = rule.RuleId, Name = "按比例", Type = 1 }));
            var detail = details.GetPointDetailByRuleId(rule.RuleId).Single();
            detail.Name = "按固定值";
            detail.Type = 2;
            Assert.Equal(1, details.UpdateRuleDetail(detail));
            // Like the level toggle, passing 1 makes the detail invalid. The call returns the id
            // of the detail's rule.
            Assert.Equal(rule.RuleId, details.ModifyPointDetailValid(detail.RuleDetailId, 1));
            Assert.Equal(new object[] { "按固定值", 2, 0 }, Get<IUseRuleDetailService>().GetPointDetailByRuleId(rule.RuleId).Select(a => new object[] { a.Name, a.Type, a.IsValid }).Single());

            var dates = Get<IRuleDateService>();
            // An empty mapping is saved and then a dated one. Only one mapping remains afterwards,
            // and it holds the second save's end date.
            dates.SaveRuleDate(new RuleDateMappingModel(), detail.RuleDetailId);
            dates.SaveRuleDate(new RuleDateMappingModel { StartDate = new DateTime(2026, 5, 1), EndDate = new DateTime(2026, 5, 7) }, detail.RuleDetailId);
            Assert.Equal(new DateTime(2026, 5, 7), dates.GetRuleByRuleId(detail.RuleDetailId).Single().EndDate);

            rule.Name = "积分抵现金";
            Assert.Equal(1, rules.ModifyPointRule(rule));
            // A model with no RuleId matches no rule and reports 0.
            Assert.Equal(0, rules.ModifyPointRule(new RuleUseModel()));
            // Passing 1 makes the rule invalid, so it is then found under IsValid 0.
            Get<IUseRuleService>().ModifyPointValid(rule.RuleId, 1);
            Assert.Equal("积分抵现金", Get<IUseRuleService>().SearchPointRule(new UseRuleQModel { IsValid = 0 }).Single().Name);
            Get<IUseRuleService>().ModifyPointValid(rule.RuleId, 0);
            // Making the rule valid again also makes valid the detail that was made invalid above.
            Assert.Equal(1, Get<IUseRuleDetailService>().GetPointDetailByRuleId(rule.RuleId).Single().IsValid);
        }

        [Fact]
        public void DiscountTicketsAreGeneratedSearchedAndModified()
        {
            var admin = SignIn("admin");
            var tickets = Get<ITicketService>();
            // Three tickets are generated in one batch. They are numbered in sequence and share
            // the amount, source and dates.
            tickets.AddTickets(new GenSequenceModel { Name = "春季折扣券", Count = 3, Amount = 50m, Source = 1, StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 6, 30) });

            var all = tickets.Search(new TicketQmodel());
            // The numbers are sorted before comparing because the search does not fix their order.
            Assert.Equal(new[] { "030000001", "030000002", "030000003" }, all.Select(a => a.TicketNo).OrderBy(a => a).ToArray());
            Assert.Empty(tickets.Search(new TicketQmodel { EndDate = "2026-07-01" }));
            var ticket = tickets.GetTicketById(all.Single(a => a.TicketNo == "030000002").Id);
            // Each ticket carries a six-character check code.
            Assert.Equal(6, ticket.CheckCode.Length);
            ticket.AccountId = "0100000001";
            ticket.IsUsed = 1;
            tickets.ModifyTicketById(ticket);
            // Only the ticket marked used matches IsUsed 1, and it now carries the account.
            var used = Get<ITicketService>().Search(new TicketQmodel { IsUsed = 1, Source = 1 }).Single();
            Assert.Equal(new object[] { "030000002", "0100000001", 50m }, new object[] { used.TicketNo, used.AccountId, used.Amount });

            var history = Get<IRepository<His_GenSequence>>();
            // A history row of Type 1 whose name shares the "春季" prefix is added directly. The
            // ticket history search must leave it out.
            history.Add(new His_GenSequence { Name = "春季会员卡", Type = 1, Source = 1, Count = 1, CreatedBy = "admin", CreatedDate = DateTime.Now });
            history.SubmitChanges();
            tickets.AddTickets(new GenSequenceModel { Name = "夏季折扣券", Count = 2, Amount = 20m, Source = 1, StartDate = new DateTime(2026, 7, 1), EndDate = new DateTime(2026, 9, 30) });
            // Only the spring ticket batch is found. Its StartSeq and EndSeq span the three
            // numbers and CreatedBy is the signed-in user.
            var spring = tickets.SearchTicketHistory(new CardHistoryQmodel { Name = "春季", StartDate = "2025-12-31", EndDate = "2026-07-01" }).Single();
            Assert.Equal(new object[] { 1, "030000001", "030000003", 3, 50m, admin.Logincode }, new object[] { spring.Source, spring.StartSeq, spring.EndSeq, spring.Count, spring.Amount, spring.CreatedBy });
            // Two batches are counted, the spring and summer tickets, and the Type 1 row is not.
            Assert.Equal(2, tickets.SearchTicketHistory(new CardHistoryQmodel()).TotalItemCount);
        }
    }
}
