/*
 * Integration tests for the CRM, call-centre, organisation and login services of the newer layer,
 * run through the Host base class's Get and SignIn. Each fact writes through the service under
 * test or the Store helper, then reads back through freshly resolved services or repositories and
 * asserts on the stored values. Many asserts call Single on whole tables or on unfiltered
 * searches, so each fact expects the tables it reads to hold only its own rows. Dictionary-backed
 * lookups read an XML file written by DictionaryFile, two facts insert rows with raw SQL through
 * the CCTDB_Renmelor connection, and the cookie fact runs System.Web code in a separate AppDomain.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Web;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.CrmMember;
using BELTETRA.Biz.Member;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.ManagerService;
using BELTETRA.Core;
using BELTETRA.Model.Other;
using BELTETRA.NewModels.Model.CrmMember;
using BELTETRA.NewModels.Model.MemTravelCard;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The newer layer's CRM, call centre, organisation and login services.
    /// </summary>
    public class CrmTests : Host
    {
        /// <summary>
        /// Adds all rows to the repository of T and submits them in one SubmitChanges call, for
        /// tables the tests fill directly rather than through a service.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>
        /// A dictionary file (XMLTools) in the test's data folder.
        /// </summary>
        private static string DictionaryFile(string types)
        {
            // The file is always Dictionary.xml in DataDirectory and is overwritten on each call.
            // The argument is the inner XML of one or more dictionary elements whose Node children
            // map a Key to a Value, and the returned path is passed to services that read labels
            // from it.
            string path = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            File.WriteAllText(path, "<Dictionary>" + types + "</Dictionary>");
            return path;
        }

        [Fact]
        public void CrmMembersAreRegisteredWithWelcomeIntegralAuditedAndStopped()
        {
            // The member is registered for the employee of this sign-in, and that sign-in's name
            // later comes back as the member name, although the model sets none.
            var login = SignIn("member");
            Get<CrmMemberService>().AddCrmMember(new CrmMemberModel { EmployeeId = login.EmployeeId, LoginCode = "13500000001", Password = "abc123", LevelCode = "L1", IsValid = 1, MemSource = 2, Birthday = new DateTime(1990, 6, 1) });

            var member = Get<IRepository<Crm_Member>>().GetAll().Single();
            // Registration generates a code beginning with 81 and encrypts the password so that
            // ToDecrypt restores it. It also creates exactly one integral account holding 1500
            // points, with one detail row recording them.
            Assert.StartsWith("81", member.MemCode);
            Assert.Equal("abc123", member.Password.ToDecrypt());
            var integral = Get<IRepository<Crm_Member_Integral>>().GetAll().Single();
            Assert.Equal(member.MemCode, integral.MemCode);
            Assert.Equal(1500, integral.ResidueIntegral);
            var detail = Get<CrmMemberIntegralDetailService>().GetByCondition(new CrmMemberIntegralDetailModel { MemIntegralCode = integral.MemIntegralCode }, 1, 10).Single();
            Assert.Equal("首次注册送积分", detail.IntegralRule);
            Assert.Equal(1500, detail.IntegralCount);

            var found = Get<CrmMemberService>().GetCrmMemberByMemberCode(member.MemCode);
            Assert.Equal("member", found.CrmMemberName);
            Assert.Equal("13500000001", found.LoginCode);

            // a new password is stored encrypted; the stored (encrypted) one is kept as it is
            var edited = Get<CrmMemberService>().GetCrmMemberById(member.Id);
            // The edited model carries a plain new password, which the update encrypts before
            // storing.
            edited.Password = "xyz789";
            edited.LoginCode = "13500000002";
            Get<CrmMemberService>().UpdateCrmMember(member.Id, edited);
            // Audit is keyed by member code and sets State to 1. Stop is given the employee id the
            // member was registered under and sets IsValid to 0, as the later reads of State and
            // IsValid confirm.
            Get<CrmMemberService>().AuditCrmMemberById(member.MemCode, 1);
            Get<CrmMemberService>().StopCrmMemberById(login.EmployeeId, 0);
            var changed = Get<CrmMemberService>().GetCrmMemberById(member.Id);
            Assert.Equal("13500000002", changed.LoginCode);
            Assert.Equal("xyz789", changed.Password.ToDecrypt());
            Get<CrmMemberService>().UpdateCrmMember(member.Id, changed);
            Assert.Equal("xyz789", Get<CrmMemberService>().GetCrmMemberById(member.Id).Password.ToDecrypt());
            Assert.Equal(1, changed.State);
            Assert.Equal(0, changed.IsValid);

            // Delete removes the member row itself, leaving the table empty.
            Get<CrmMemberService>().DeleteCrmMemberById(member.Id);
            Assert.Empty(Get<IRepository<Crm_Member>>().GetAll());
        }

        [Fact]
        public void MemberIntegralDetailsAreAddedSearchedUpdatedAndDeleted()
        {
            var details = Get<CrmMemberIntegralDetailService>();
            // The two detail rows share MemIntegralCode I1 and differ in IntegralType, so a search
            // on both fields isolates D2.
            details.AddCrmMemberIntegralDetail(new CrmMemberIntegralDetailModel { IntegralDetailCode = "D1", MemIntegralCode = "I1", IntegralType = 1, IntegralCount = 1500, CreateDate = new DateTime(2026, 1, 2) });
            details.AddCrmMemberIntegralDetail(new CrmMemberIntegralDetailModel { IntegralDetailCode = "D2", MemIntegralCode = "I1", IntegralType = 2, IntegralCount = 300, CreateDate = new DateTime(2026, 1, 3) });

            var spent = Get<CrmMemberIntegralDetailService>().GetByCondition(new CrmMemberIntegralDetailModel { MemIntegralCode = "I1", IntegralType = 2 }, 1, 10);
            Assert.Equal("D2", spent.Single().IntegralDetailCode);

            var first = details.GetByCondition(new CrmMemberIntegralDetailModel { IntegralDetailCode = "D1" }, 1, 10).Single();
            first.IntegralCount = 1600;
            // Update is by id with the whole model, and the count read back is the new 1600.
            details.UpdateCrmMemberIntegralDetail(first.Id, first);
            Assert.Equal(1600, Get<CrmMemberIntegralDetailService>().GetCrmMemberIntegralDetailById(first.Id).IntegralCount);

            details.DeleteCrmMemberIntegralDetailById(first.Id);
            // After D1 is deleted, the unfiltered search counts one row, so an empty condition
            // model applies no filter.
            Assert.Equal(1, Get<CrmMemberIntegralDetailService>().GetByCondition(new CrmMemberIntegralDetailModel(), 1, 10).TotalItemCount);
        }

        [Fact]
        public void MemberLevelsLoginRecordsAndShippingAddressesAreKeptAndSearched()
        {
            var levels = Get<CrmMemberLevelService>();
            levels.AddCrmMemberLevel(new CrmMemberLevelModel { LevelCode = "L1", LevelName = "学员", ExpenditureMin = 0m, ExpenditureMax = 999m, CreateDate = DateTime.Today });
            levels.AddCrmMemberLevel(new CrmMemberLevelModel { LevelCode = "L2", LevelName = "代表", ExpenditureMin = 1000m, ExpenditureMax = 9999m, CreateDate = DateTime.Today });
            // A search by exact level name finds only L2; after its rename and delete, the
            // unfiltered search returns only L1.
            var l2 = Get<CrmMemberLevelService>().GetByCondition(new CrmMemberLevelModel { LevelName = "代表" }, 1, 10).Single();
            Assert.Equal(1000m, l2.ExpenditureMin);
            l2.LevelName = "总代理";
            levels.UpdateCrmMemberLevel(l2.Id, l2);
            Assert.Equal("总代理", Get<CrmMemberLevelService>().GetCrmMemberLevelById(l2.Id).LevelName);
            levels.DeleteCrmMemberLevelById(l2.Id);
            Assert.Equal("L1", Get<CrmMemberLevelService>().GetByCondition(new CrmMemberLevelModel(), 1, 10).Single().LevelCode);

            var records = Get<CrmMemberLoginRecordService>();
            // Login records and shipping addresses follow the same cycle of add, search, update by
            // id and delete, each search filtering on MemCode.
            records.AddCrmMemberLoginRecord(new CrmMemberLoginRecordModel { MemCode = "M1", LoginDate = new DateTime(2026, 3, 1, 8, 0, 0), LoginIp = "10.0.0.1" });
            records.AddCrmMemberLoginRecord(new CrmMemberLoginRecordModel { MemCode = "M2", LoginDate = new DateTime(2026, 3, 1, 9, 0, 0), LoginIp = "10.0.0.2" });
            var m2 = Get<CrmMemberLoginRecordService>().GetByCondition(new CrmMemberLoginRecordModel { MemCode = "M2" }, 1, 10).Single();
            Assert.Equal("10.0.0.2", m2.LoginIp);
            m2.LoginIp = "10.0.0.9";
            records.UpdateCrmMemberLoginRecord(m2.Id, m2);
            Assert.Equal("10.0.0.9", Get<CrmMemberLoginRecordService>().GetCrmMemberLoginRecordById(m2.Id).LoginIp);
            records.DeleteCrmMemberLoginRecordById(m2.Id);
            Assert.Equal("M1", Get<CrmMemberLoginRecordService>().GetByCondition(new CrmMemberLoginRecordModel(), 1, 10).Single().MemCode);

            var addresses = Get<CrmMemberShippingAddressService>();
            addresses.AddCrmMemberShippingAddress(new CrmMemberShippingAddressModel { MemCode = "M1", ShippingAddress = "成都市人民南路1号", PostNum = "610000", LinkMan = "张三", IsDefult = 1 });
            addresses.AddCrmMemberShippingAddress(new CrmMemberShippingAddressModel { MemCode = "M2", ShippingAddress = "上海市南京路2号", PostNum = "200000", LinkMan = "李四" });
            var a1 = Get<CrmMemberShippingAddressService>().GetByCondition(new CrmMemberShippingAddressModel { MemCode = "M1" }, 1, 10).Single();
            a1.PostNum = "610041";
            addresses.UpdateCrmMemberShippingAddress(a1.Id, a1);
            Assert.Equal("610041", Get<CrmMemberShippingAddressService>().GetCrmMemberShippingAddressById(a1.Id).PostNum);
            addresses.DeleteCrmMemberShippingAddressById(a1.Id);
            Assert.Equal("李四", Get<CrmMemberShippingAddressService>().GetByCondition(new CrmMemberShippingAddressModel(), 1, 10).Single().LinkMan);
        }

        [Fact]
        public void TravelCardExpendAndHeavyBuyerNumbersAreRecorded()
        {
            // The travel card spend row is stored as given, with amount and order code unchanged.
            Get<MemTravelCardExpendHistoryService>().AddTravelCardExpendHistory(new MemTravelCardExpendHistoryModel { AccountId = "A1", CardNum = "C1", UsedCardPrice = 200m, ExpendDate = new DateTime(2026, 2, 1), OrdersCode = "O1", ProductType = 1 });
            var expend = Get<IRepository<Mem_TravelCardExpendHistory>>().GetAll().Single();
            Assert.Equal(200m, expend.UsedCardPrice);
            Assert.Equal("O1", expend.OrdersCode);

            Get<CrmHeavyBuyerNumService>().AddHeavyBuyerNum(new CrmHeavyBuyerNumModel { CardNum = "H1", Remark = "大客户" });
            var heavy = Get<IRepository<Crm_HeavyBuyerNum>>().GetAll().Single();
            Assert.Equal("H1", heavy.CardNum);
            // The service fills CreateDate itself, since the model gives none; the check allows
            // five minutes of leeway.
            Assert.True(heavy.CreateDate > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public void AgentsAreAddedWithTrimmedCodesFoundAndChecked()
        {
            var agents = Get<CCAgentService>();
            // AddAgent trims the code before storing it and returns the new agent id.
            int id = agents.AddAgent(new CCAgentModel { AgentCode = " 8001 ", EmployeeCode = "E1" });
            Assert.True(agents.CheckAgentcode("8001"));
            Assert.False(agents.CheckAgentcode("8002"));
            Assert.Equal(id, Get<CCAgentService>().GetAgentByEmplyed("E1").AgentId);
            // A lookup with a trailing space still finds the agent, so this lookup also copes with
            // the padded argument.
            Assert.Equal("E1", Get<CCAgentService>().GetAgentByCostId("8001 ").EmployeeCode);

            // An update carrying only the id and a new code changes the code, so the old code no
            // longer finds the agent.
            agents.Update(new CCAgentModel { AgentId = id, AgentCode = "8002" });
            Assert.Null(Get<CCAgentService>().GetAgentByCostId("8001"));

            // The CTI tables live in a separate database reached through the CCTDB_Renmelor
            // connection. The {0} and {1} markers are parameters of ExecuteCommand. Agent 8002 is
            // placed in group G1 so that GetCtiTagent can report both name and group.
            using (var cti = new DataContext(DBTools.CreateConnection("CCTDB_Renmelor")))
            {
                cti.ExecuteCommand("INSERT INTO CTI_T_AGENT (AGENTID, AGENT, NAME, PASSWORD, ISMONITOR, CATEGORY) VALUES ({0}, {0}, {1}, 'p', 0, 2)", "8002", "王五");
                cti.ExecuteCommand("INSERT INTO CTI_T_AGENTINGROUP (GROUPID, AGENTID) VALUES ('G1', '8002')");
            }
            var tagent = Get<CCAgentService>().GetCtiTagent("8002");
            Assert.Equal("王五", tagent.Name);
            Assert.Equal("G1", tagent.GroupId);
        }

        [Fact]
        public void IPSubNumbersAreInsertedSearchedUpdatedAndDeleted()
        {
            var numbers = Get<CCIPSubNumberService>();
            // Insert returns the new row id, which Update and Delete use later.
            int id = numbers.Insert(new CCIPSubNumberModel { IP = "192.168.1.10", SubNumber = "801" });
            numbers.Insert(new CCIPSubNumberModel { IP = "192.168.1.11", SubNumber = "802" });

            var page = Get<CCIPSubNumberService>().GetPageList(new CCIPSubNumberModel { IP = "192.168.1." }, 1, 10);
            // The IP condition matches both addresses by prefix, and the later insert is listed
            // first.
            Assert.Equal(new[] { "802", "801" }, page.Select(a => a.SubNumber).ToArray());

            numbers.Update(new CCIPSubNumberModel { IPSubNumber_Id = id, IP = "192.168.2.10", SubNumber = "901" });
            Assert.Equal("901", Get<CCIPSubNumberService>().Get(new CCIPSubNumberModel { IPSubNumber_Id = id }).SubNumber);

            numbers.Delete(id);
            // GetPageList accepts a null condition and then lists every remaining row.
            Assert.Equal("802", Get<CCIPSubNumberService>().GetPageList(null, 1, 10).Single().SubNumber);
        }

        [Fact]
        public void LeavingReportsGetCodesAndAreSearchedByStaffAndDay()
        {
            var reports = Get<LeavingReportService>();
            reports.AddLeavingReport(new CcLeavingReportModel { StaffNo = "S1", StaffName = "张三", LeavingSubject = "事假", LeavingDate = new DateTime(2026, 4, 1, 9, 0, 0) });
            reports.AddLeavingReport(new CcLeavingReportModel { StaffNo = "S2", StaffName = "张四", LeavingSubject = "病假", LeavingDate = new DateTime(2026, 4, 2, 9, 0, 0) });

            // The staff name matches both reports by substring, so only the day of LeavingDate
            // narrows the result to the second report. The code generated on add is six characters
            // long.
            var day = Get<LeavingReportService>().SelectLeaving(new CallCenterQModel { LeavingReportModel = new CcLeavingReportModel { StaffName = "张", LeavingDate = new DateTime(2026, 4, 2) } });
            Assert.Equal("S2", day.Single().StaffNo);
            Assert.Equal(6, day.Single().LeavingCode.Length);

            // A begin and end on the same day still return the report filed at nine that morning,
            // so the end bound covers the whole day.
            var range = Get<LeavingReportService>().GetListForExcel(new CallCenterQModel { LeavingReportModel = new CcLeavingReportModel { LeavingDateBeginTime = new DateTime(2026, 4, 1), LeavingDateEndTime = new DateTime(2026, 4, 1) } });
            Assert.Equal("事假", range.Single().LeavingSubject);
        }

        [Fact]
        public void PhoneSummariesTakeTheLatestRecordingOfTheCallerAndAreListedWithDictionaryNames()
        {
            var start = new DateTime(2026, 5, 1, 10, 0, 0);
            using (var recordings = new DataContext(DBTools.CreateConnection("CCTDB_Renmelor")))
            {
                // One recording: caller 02888886666 rang 8001 for three minutes, stored as r1.wav.
                recordings.ExecuteCommand("INSERT INTO RECORD_T_RECORDINGS (internalid, channelid, calltype, caller, called, starttime, endtime, filename) VALUES (1, 1, 1, '02888886666', '8001', {0}, {1}, 'r1.wav')", start, start.AddMinutes(3));
            }
            // Maps agent 8001 to employee E1, which the agent-code search below relies on.
            Store(new CC_Agent { AgentCode = "8001", EmployeeCode = "E1" });

            var summaries = Get<PhoneSummanyService>();
            // a long-distance caller is given with its 0 stripped; the recording of 0 + number is taken
            summaries.AddPhoneSummany(new CrmPhoneSummanyModel { LongDistance = "0", LordsCall = "2888886666", StaffCode = "E1", StaffName = "张三", CustomerName = "客户甲", BusinessType = 1, ProductTtype = 2, Type = "1" });
            // no recording: the call is stored as given
            summaries.AddPhoneSummany(new CrmPhoneSummanyModel { LordsCall = "13900001111", CalledNumber = "8002", StaffCode = "E2", StaffName = "李四", CustomerName = "客户乙", BusinessType = 2, ProductTtype = 2, Type = "2" });

            // An empty condition lists both summaries. The first takes the recording's file, a
            // talk time of 00:03:00 from its start and end, and its called number, yet keeps
            // LordsCall without the leading 0. The second, with no recording, gets an empty path.
            var all = Get<PhoneSummanyService>().GetPhoneSummanyLsit(new CallCenterQModel { CrmPhoneSummany = new CrmPhoneSummanyModel() });
            Assert.Equal(2, all.TotalItemCount);
            var recorded = all.Single(a => a.StaffCode == "E1");
            Assert.Equal("2888886666", recorded.LordsCall);
            Assert.Equal("r1.wav", recorded.RecordingPath);
            Assert.Equal("00:03:00", recorded.TalkTime);
            Assert.Equal("8001", recorded.CalledNumber);
            Assert.Equal("", all.Single(a => a.StaffCode == "E2").RecordingPath);

            string xml = DictionaryFile("<ProductTypeCall><Node Key=\"2\" Value=\"邮轮\" /></ProductTypeCall><BusinessTypeCall><Node Key=\"1\" Value=\"咨询\" /></BusinessTypeCall><CustomerType><Node Key=\"1\" Value=\"散客\" /></CustomerType>");
            // The agent code is turned into employee E1 through CC_Agent. Passing -1 for both
            // types still returns the summary, whose types are 1 and 2. Each type key is then
            // named from its node in the dictionary file: product 2, business 1 and customer type
            // 1.
            var byAgent = Get<PhoneSummanyService>().GetPagePhoneSummany(new PhoneSummanyQModel { PhoneSummany = new CrmPhoneSummanyModel { AgentCode = "8001", ProductTtype = -1, BusinessType = -1 } }, xml).Single();
            Assert.Equal("客户甲", byAgent.CustomerName);
            Assert.Equal("邮轮", byAgent.ProductTypeName.Value);
            Assert.Equal("咨询", byAgent.BusinessTypeName.Value);
            Assert.Equal("散客", byAgent.CustomerTypeName.Value);

            // Modifying by summary code rewrites the fields given but keeps the recording path
            // stored on add.
            summaries.ModifyPhoneSummanyByCode(new CrmPhoneSummanyModel { SummanyCode = recorded.SummanyCode, CustomerName = "客户丙", BusinessType = 3, ProductTtype = 1, Type = "2", Request = "报价" });
            var modified = Get<PhoneSummanyService>().GetPhoneSummanyBySummanyCode(recorded.SummanyCode);
            Assert.Equal("客户丙", modified.CustomerName);
            Assert.Equal("报价", modified.Request);
            Assert.Equal("r1.wav", modified.RecordingPath);
        }

        [Fact]
        public void DistributorsAreAddedWithTheirOrganAndTheirStatesChange()
        {
            var login = SignIn("seller");
            var distributors = Get<CrmDistributorsService>();
            // The organ in OrganModel is created together with the distributor and gets the
            // creating login as its LinkMan.
            distributors.AddDistributors(new CrmDistributorsModel
            {
                ChargerName = "赵六", ChargerMobilePhone = "13800000001", ClientMobilePhone = "13800000002", Channel = 2, CreateBy = login.LoginId, AreaCode = "510100", ProvinceCode = "510000", CityCode = "510100",
                OrganModel = new VacationOrganModel { OrganName = "成都旅行社", Address = "成都市" }
            }, 1);
            // IsRepeat compares the whole organ name, so a different city's name is not a repeat.
            Assert.True(distributors.IsRepeat("成都旅行社"));
            Assert.False(distributors.IsRepeat("重庆旅行社"));

            var found = Get<CrmDistributorsService>().GetModelByPhone(new CrmDistributorsModel { ClientMobilePhone = "13800000002" });
            // A new distributor starts with State 1 and IsBlacklist 1.
            Assert.Equal(1, found.State);
            Assert.Equal(1, found.IsBlacklist);
            // GetModelByPhone looks only at ClientMobilePhone, so a model carrying just the code
            // finds nothing. QueryName matches part of the organ name and pairs it with the
            // distributor code.
            Assert.Null(Get<CrmDistributorsService>().GetModelByPhone(new CrmDistributorsModel { DistributorsCode = found.DistributorsCode }));
            Assert.Equal(found.DistributorsCode, Get<CrmDistributorsService>().QueryName("成都").Single().Key);

            var organ = Get<OrganService>().GetModelById(found.OrganId);
            Assert.Equal("成都旅行社", organ.OrganName);
            Assert.Equal(login.LoginId, organ.LinkMan);
            Get<OrganService>().Update(new VacationOrganModel { OrganId = found.OrganId, Address = "成都市高新区", Remark = "已签约" });
            Assert.Equal("成都市高新区", Get<OrganService>().GetModelById(found.OrganId).Address);

            // a parent distributor is a valid, audited, listed channel-2 one
            Assert.Empty(Get<CrmDistributorsService>().GetParentDistributroByInfo("成都"));
            // Until the distributor is set valid and audited to State 2, it is not offered as a
            // parent.
            distributors.SetIsAvlid(found.DistributorsCode, 1);
            distributors.AuditDistributors(new CrmDistributorsModel { DistributorsCode = found.DistributorsCode, State = 2 });
            Assert.Equal(found.OrganId, Get<CrmDistributorsService>().GetParentDistributroByInfo("成都").Single().OrganId);

            // SetState stores the reason text in Remark along with the new state.
            distributors.SetState(found.DistributorsCode, "资料不全", 3);
            distributors.SetBlacklist(found.DistributorsCode, 0);
            var changed = Get<CrmDistributorsService>().GetModelByOrganId(found.OrganId);
            Assert.Equal(3, changed.State);
            Assert.Equal("资料不全", changed.Remark);
            Assert.Equal(0, changed.IsBlacklist);

            // an update takes the distributor back to state 1 and renames its organ
            Get<CrmDistributorsService>().Update(new CrmDistributorsModel { DistributorsCode = found.DistributorsCode, OrganId = found.OrganId, ChargerName = " 赵七 ", OrganModel = new VacationOrganModel { OrganName = "成都国旅" } });
            // After Update, State is back to 1, Remark is emptied, the charger name is trimmed and
            // the organ takes the new name.
            var updated = Get<CrmDistributorsService>().GetModelByOrganId(found.OrganId);
            Assert.Equal(1, updated.State);
            Assert.Equal("", updated.Remark);
            Assert.Equal("赵七", updated.ChargerName);
            Assert.Equal("成都国旅", Get<OrganService>().GetModelById(found.OrganId).OrganName);
        }

        private static void Areas()
        {
            // A nation (12), two provinces under it and two cities under 510000. Only 510100 has a
            // DistrictCode, and the apostrophe in one PinYin checks escaping in the generated
            // scripts.
            Store(new BELTETRA.Persistence.Dest.Comm_Area { Code = "12", AreaName = "中国", PinYin = "zhongguo", Type = 1 },
                  new BELTETRA.Persistence.Dest.Comm_Area { Code = "510000", ParentCode = "12", AreaName = "四川", PinYin = "sichuan", Type = 2 },
                  new BELTETRA.Persistence.Dest.Comm_Area { Code = "510100", ParentCode = "510000", AreaName = "成都", PinYin = "chengdu", Type = 3, DistrictCode = "XN" },
                  new BELTETRA.Persistence.Dest.Comm_Area { Code = "511800", ParentCode = "510000", AreaName = "雅安", PinYin = "ya'an", Type = 3 },
                  new BELTETRA.Persistence.Dest.Comm_Area { Code = "500000", ParentCode = "12", AreaName = "重庆", PinYin = "chongqing", Type = 2 });
        }

        private static CrmDistributorsModel Distributor(string name, Guid createBy, int channel, int source, Guid? parent = null)
        {
            // Every distributor built here has the same charger and Chengdu area codes; with no
            // parent, the organ's ParentId is Guid.Empty.
            return new CrmDistributorsModel { ChargerName = "负责人", ChargerMobilePhone = "13800000001", Channel = channel, ClientSource = source, CreateBy = createBy, AreaCode = "510100", ProvinceCode = "510000", CityCode = "510100",
                OrganModel = new VacationOrganModel { OrganName = name, ParentId = parent ?? Guid.Empty, Address = "成都市" } };
        }

        [Fact]
        public void DistributorsManagerListsDistributorsWithTheirSellerAndAreaNames()
        {
            Areas();
            var seller = SignIn("seller");
            var manager = new DistributorsManagerService();
            manager.AddDistributors(Distributor("成都旅行社", seller.LoginId, 2, 1), 1);
            var parent = Get<CrmDistributorsService>().QueryName("成都旅行社").Single();
            var parentOrgan = Get<CrmDistributorsService>().GetModelByCode(parent.Key).OrganId;
            // This store is created by another login and hangs under the first distributor's
            // organ. The third distributor's creator has no login, so its seller name comes back
            // empty.
            manager.AddDistributors(Distributor("绵阳门店", SignIn("agent").LoginId, 1, 2, parentOrgan), 2);
            manager.AddDistributors(Distributor("散客门店", Guid.NewGuid(), 1, 2), 1);

            // This overload lists only distributors created by the given login, with seller, city
            // and province names filled in.
            var own = manager.QueryListByCondition(new CrmDistributorsModel(), seller.LoginId, 1, 10).Single();
            Assert.Equal(new[] { "成都旅行社", "seller", "成都", "四川" }, new[] { own.OrganName, own.SelesName, own.CityName, own.ProvinceName });
            var all = manager.QueryAllListByCondition(new CrmDistributorsModel { ProvinceCode = "510000" }, 1, 10);
            // The province search returns all three, latest added first, each paired with its
            // creator's login name.
            Assert.Equal(new[] { "散客门店=", "绵阳门店=agent", "成都旅行社=seller" }, all.Select(a => a.OrganName + "=" + a.SelesName));
            // The DistributorsQModel overload matches part of the organ name, and the Channel
            // filter keeps only the channel-2 distributor.
            Assert.Equal("成都旅行社", manager.QueryListByCondition(new DistributorsQModel { Distributor = new CrmDistributorsModel { OrganName = "旅行" } }, 1, 10).Single().OrganName);
            Assert.Equal("成都旅行社", manager.QueryAllListByCondition(new CrmDistributorsModel { Channel = 2 }, 1, 10).Single().OrganName);

            var found = manager.GetModelByCode(parent.Key);
            // AreaName and CityName both resolve 510100, and ProvinceName resolves 510000.
            Assert.Equal(new[] { "成都", "四川", "成都", "seller" }, new[] { found.AreaName, found.ProvinceName, found.CityName, found.CreateByName });
            Assert.Equal(found.DistributorsCode, new DistributorsOrdersService().GetDistributorsByCode(parent.Key).DistributorsCode);
            Assert.Null(new DistributorsOrdersService().GetDistributorsByCode("700000"));
            // The parent organ lists its child store, and GetParentCode maps the organ back to the
            // parent's distributor code.
            Assert.Equal("绵阳门店", manager.GetCrmDistributorsModelList(parentOrgan, 1, 10).Single().OrganName);
            Assert.Equal(parent.Key, manager.GetParentCode(parentOrgan));
            // TestQuery finds the seller's own distributor with 1 as its second argument and
            // nothing with 2.
            Assert.Equal("成都旅行社", manager.TestQuery(seller.LoginId, 1, new DistributorsQModel(), 1).Single().OrganName);
            Assert.Empty(manager.TestQuery(seller.LoginId, 2, new DistributorsQModel(), 1));
        }

        [Fact]
        public void DistributorEmployeesFindTheirChannelAndOrgan()
        {
            var seller = SignIn("seller");
            var manager = new DistributorsManagerService();
            manager.AddDistributors(Distributor("成都旅行社", seller.LoginId, 2, 1), 1);
            manager.AddDistributors(Distributor("绵阳门店", seller.LoginId, 1, 1), 2);
            var list = manager.QueryAllListByCondition(new CrmDistributorsModel(), 1, 10);
            // The channel-2 and channel-1 organ ids are taken from the full list.
            Guid channel2 = list.Single(a => a.Channel == 2).OrganId, channel1 = list.Single(a => a.Channel == 1).OrganId;
            // GetModelById returns the employee id of a login, and AddModel links that employee to
            // an organ, recording the seller as creator.
            Guid clerk = Get<LoginService>().GetModelById(SignIn("clerk").LoginId).Value, other = Get<LoginService>().GetModelById(SignIn("other").LoginId).Value;
            Get<EmployeeOrganService>().AddModel(clerk, channel2, seller.LoginId);
            Get<EmployeeOrganService>().AddModel(other, channel1, seller.LoginId);

            // The organ's key-value list pairs each linked employee id with its login name.
            Assert.Equal(new[] { clerk.ToString() + "=clerk" }, manager.GetKeyValueByOrganId(channel2).Select(a => a.Key + "=" + a.Value));
            Assert.Equal(channel2, manager.GetParentDistributroByParentId(clerk).OrganId);
            // Only an employee linked to a channel-2 organ gets a parent distributor. The one in
            // the channel-1 store gets null but still finds its own organ.
            Assert.Null(manager.GetParentDistributroByParentId(other));
            Assert.Equal(channel1, manager.GetOrganIdByEmployeeId(other));
            Assert.Equal("绵阳门店", manager.GetOrganNameByEmployeeId(other).OrganName);
            Assert.Equal("成都旅行社", manager.GetOrgenModelById(channel2).OrganName);
            Assert.True(manager.IsRepeat("绵阳门店"));
            Assert.Equal("seller", manager.GetNameByEmployeeId(seller.LoginId));

            string code = list.Single(a => a.Channel == 1).DistributorsCode;
            manager.SetIsAvlid(code, 1);
            manager.SetState(code, "待补资料", 4);
            manager.SetBlacklist(code, 0);
            // The State 4 search finds the store, showing that the earlier setters all wrote to
            // the same row.
            var changed = manager.QueryAllListByCondition(new CrmDistributorsModel { State = 4 }, 1, 10).Single();
            Assert.Equal(new[] { 1, 0 }, new[] { changed.IsAvlid, changed.IsBlacklist });
            Assert.Equal("待补资料", changed.Remark);
            Assert.Equal(code, manager.QueryName("绵阳").Single().Key);
        }

        [Fact]
        public void AreaScriptsListNationsProvincesCitiesAndProductDestinations()
        {
            Areas();
            // Only the valid product P1 arrives in a city (510100); P2 has IsValid 0.
            Store(new Hot_Information { InformationCode = "P1", InformationName = "成都三日游", ArriveCity = "510100", IsValid = 1, CreateDate = DateTime.Now },
                  new Hot_Information { InformationCode = "P2", InformationName = "重庆两日游", ArriveCity = "500000", IsValid = 0, CreateDate = DateTime.Now });
            string dir = (string)AppDomain.CurrentDomain.GetData("DataDirectory");
            var scripts = new JavaScriptService();

            // Scripts are written into DataDirectory and read back through a backslash-joined
            // path.
            scripts.CreateAreaJsData(dir);
            string area = File.ReadAllText(dir + "\\AreaData.js");
            // The nation array holds the single root area, and the apostrophe in ya'an is written
            // escaped as \' in the output.
            Assert.Contains("var nation = \n\t[\n\t\t{ code: '12', parentcode: '', areaname: '中国', pinyin: 'zhongguo' }\n\t];", area);
            // Provinces are listed by code, so 500000 comes before 510000.
            Assert.Contains("{ code: '500000', parentcode: '12', areaname: '重庆', pinyin: 'chongqing'},\n\t\t{ code: '510000'", area);
            Assert.Contains("{ code: '511800', parentcode: '510000', areaname: '雅安', pinyin: 'ya\\'an'}\n\t];", area);

            scripts.CreateBackDestinationJsData(dir);
            var codes = System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(dir + "\\Destination.js"), "\\{ code: '(\\d+)'").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value);
            // The back-office destination script lists every area below the nation, ordered by
            // code.
            Assert.Equal(new[] { "500000", "510000", "510100", "511800" }, codes);

            // The web script overwrites Destination.js and lists only cities reached by valid
            // products, adding type and DistrictCode.
            scripts.CreateWebDestinationJs(dir);
            string web = File.ReadAllText(dir + "\\Destination.js");
            Assert.Contains("var destination = \n\t[\n\t\t{ code: '510100', parentcode: '510000', areaname: '成都', pinyin: 'chengdu', type: '3', DistrictCode: 'XN' }\n\t];", web);
        }

        [Fact]
        public void DepartmentsFormATreeAndEmployeesBelongToOrgans()
        {
            Guid root = Guid.NewGuid(), sales = Guid.NewGuid(), stopped = Guid.NewGuid();
            Store(new Organ { OrganId = root, OrganName = "总公司", OrganNum = "70001", AreaId = Guid.NewGuid(), CreatedDate = DateTime.Now },
                  new Organ { OrganId = sales, ParentId = root, OrganName = "销售部", OrganNum = "70002", AreaId = Guid.NewGuid(), CreatedDate = DateTime.Now },
                  new Organ { OrganId = stopped, ParentId = root, OrganName = "旧部门", OrganNum = "70003", IsVailable = 1, AreaId = Guid.NewGuid(), CreatedDate = DateTime.Now });

            // The organ with IsVailable 1 is left out of the tree, so the root has just the sales
            // department, whose pid is the root id.
            var tree = Get<DepartMentService>().SearchDepartments().Single();
            Assert.Equal("总公司", tree.name);
            Assert.Equal("销售部", tree.nodes.Single().name);
            Assert.Equal(root, tree.nodes.Single().pid);

            var login = SignIn("clerk");
            Guid employeeId = Get<LoginService>().GetModelById(login.LoginId).Value;
            Get<EmployeeOrganService>().AddModel(employeeId, sales, login.LoginId);
            Assert.Equal(sales, Get<OrganEmployeeService>().GetOrganIdByEmployeeId(employeeId));
            Assert.Equal("销售部", Get<OrganEmployeeService>().GetOrganNameByEmployeeId(employeeId).OrganName);

            // Once the link is deleted, the id lookup yields an empty Guid and the name lookup
            // yields null.
            Get<EmployeeOrganService>().DeleteById(sales, employeeId);
            Assert.Equal(default(Guid), Get<OrganEmployeeService>().GetOrganIdByEmployeeId(employeeId));
            Assert.Null(Get<OrganEmployeeService>().GetOrganNameByEmployeeId(employeeId));
        }

        [Fact]
        public void UsersAreNamedByTheirLogin()
        {
            var login = SignIn("operator");
            Assert.Equal(login.EmployeeId, Get<LoginService>().GetModel(login.LoginId).EmployeeId);
            // Both overloads return the login name; a null or unknown id gives an empty string
            // rather than null.
            Assert.Equal("operator", Get<UsersService>().GetNameById(login.LoginId));
            Assert.Equal("operator", Get<UsersService>().GetNameById((Guid?)login.LoginId));
            Assert.Equal("", Get<UsersService>().GetNameById((Guid?)null));
            Assert.Equal("", Get<UsersService>().GetNameById((Guid?)Guid.NewGuid()));
        }

        [Fact]
        public void SuppliersGetCodesAndAreUpdatedSearchedAndStopped()
        {
            var suppliers = Get<CrmSupplierService>();
            string code = suppliers.AddSupplier(new CrmSupplierModel { SupplierName = "四川航空", SupplierEName = "Sichuan Airlines", ChargerName = "钱七", Phone = "028-1", SupplierType = 1 });
            suppliers.AddSupplier(new CrmSupplierModel { SupplierName = "成都酒店", ChargerName = "孙八" });
            // AddSupplier returns the generated six-character code.
            Assert.Equal(6, code.Length);

            // an empty name or charger keeps the stored one
            suppliers.UpdateSupplier(new CrmSupplierModel { SupplierCode = code, SupplierName = "", ChargerName = null, Address = "成都双流", Fax = "028-2" });
            var stored = Get<CrmSupplierService>().GetModelByCode(code);
            Assert.Equal("四川航空", stored.SupplierName);
            Assert.Equal("钱七", stored.ChargerName);
            Assert.Equal("成都双流", stored.Address);
            // Fields other than name and charger are taken from the update model as they are, so
            // the English name, which that model omits, becomes null.
            Assert.Null(stored.SupplierEName);

            Assert.True(Get<CrmSupplierService>().IsSupplierNameExists("四川航空"));
            // The name check is an exact match, while both list searches match part of the name.
            Assert.False(Get<CrmSupplierService>().IsSupplierNameExists("四川"));
            Assert.Equal(code, Get<CrmSupplierService>().QuerySupplierList("航空").Single().SupplierCode);
            Assert.Equal(code, Get<CrmSupplierService>().QuerySupplierName("航空").Single().Key);
            suppliers.UpdareAvlid(code, 1);
            Assert.Equal(1, Get<CrmSupplierService>().GetModelByCode(code).IsAvlid);
        }

        [Fact]
        public void VacationMembersKeepTheirPassengersPointsAndTravelCardBalance()
        {
            Store(new Mem_Account { AccountId = "A1", MemberId = 11, LoginName = "a1", LoginMobile = "13700000001", LoginEmail = "", Password = "", CreatedByIp = "", Points = 1000, TravelCardBalance = 500m, CreatedBy = "sys", ModifiedBy = "sys", CreatedDate = DateTime.Now });
            var members = Get<VacationMemberService>();
            // IsPassengerExist matches the traveller by name within the account, so the second
            // call with new card details returns the same id, and the passenger ends up with card
            // G123.
            int id = members.IsPassengerExist(new VtTravellerModel { TravellerName = "周九", TravellerSex = 1, CardType = 1, CardNum = "510101", TravellerMobile = "13600000001" }, "A1");
            Assert.Equal(id, members.IsPassengerExist(new VtTravellerModel { TravellerName = "周九", TravellerSex = 2, CardType = 2, CardNum = "G123" }, "A1"));
            var passenger = Get<VacationMemberService>().GetMemberPassengers(new BELTETRA.Model.Member.PassengerModel { AccountId = "A1" }).Single();
            Assert.Equal("M", passenger.Sex);
            Assert.Equal("G123", passenger.CertifyNo);

            // Points go from 1000 to 700 after 300 are spent, and cancelling 100 brings them to
            // 800, while ConsumePoints ends at 300 less 100, which is 200. The card balance goes
            // from 500 to 380 after 120.
            members.UpdateAccountIntegral("A1", 300);
            Get<VacationMemberService>().UpdateAccountIntegralCancel(11, 100);
            Get<VacationMemberService>().UpdateAccountTravelCard("A1", 120m);
            Assert.True(Get<BELTETRA.Biz.Vacation.MemberService>().IsMobilePhoneExists("13700000001"));
            Assert.False(Get<BELTETRA.Biz.Vacation.MemberService>().IsMobilePhoneExists("13700000009"));
            var account = Get<IRepository<Mem_Account>>().Get(a => a.AccountId == "A1");
            Assert.Equal(800, account.Points);
            Assert.Equal(200, account.ConsumePoints);
            Assert.Equal(380m, account.TravelCardBalance);
            Assert.Equal("A1", Get<VacationMemberService>().GetMemberAccountByPhoneNumber("13700000001").AccountId);
            Assert.Equal("A1", Get<VacationMemberService>().GetMemberAccount(11).AccountId);
        }

        [Fact]
        public void CostCentresGetACodeAndTheirCreditRatingIsNamed()
        {
            string xml = DictionaryFile("<CreditCost><Node Key=\"2\" Value=\"B级\" /><Node Key=\"3\" Value=\"A级\" /></CreditCost>");
            var centre = Get<CrmCenterMangerService>();
            // AddCostCenter returns the dictionary name of the credit rating (3 gives A级) and
            // stores a six-character cost-centre code.
            Assert.Equal("A级", centre.AddCostCenter(new CostCenterModel { DistributorsNum = "700001", CreditTating = 3, CreditLimit = 5000m }, xml));
            var stored = Get<CostCenterService>().GetCostByCode(new CostCenterModel { DistributorsNum = "700001" });
            Assert.Equal(6, stored.CostCenterCode.Length);

            stored.CreditTating = 2;
            stored.CreditLimit = 8000m;
            // UpdateCostCenter returns the name of the new rating and stores the new limit.
            Assert.Equal("B级", centre.UpdateCostCenter(stored, xml));
            Assert.Equal(8000m, Get<CostCenterService>().GetCostByCode(new CostCenterModel { DistributorsNum = "700001" }).CreditLimit);
        }

        [Fact]
        public void SignedInMembersAreKeptInACookie()
        {
            // the web host's part: System.Web reads the web application's configuration when a cookie is made
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            // The second domain shares this domain's base directory and configuration file.
            var web = AppDomain.CreateDomain("web", null, setup);
            try
            {
                // .appPath and .appVPath give System.Web an application root: DataDirectory, with
                // the virtual path /.
                web.SetData(".appPath", AppDomain.CurrentDomain.GetData("DataDirectory"));
                web.SetData(".appVPath", "/");
                // WebHost derives from MarshalByRefObject, so SetCookies runs inside the web
                // domain and only the string array comes back.
                var cookie = ((WebHost)web.CreateInstanceAndUnwrap(typeof(WebHost).Assembly.FullName, typeof(WebHost).FullName)).SetCookies();
                Assert.Equal(new[] { "11", "a1", "True" }, cookie);
            }
            finally
            {
                // Unloading in finally releases the domain even when an assert fails.
                AppDomain.Unload(web);
            }
        }

        public class WebHost : MarshalByRefObject
        {
            /// <summary>
            /// Signs a remembered member in on a plain HttpContext: member id (decrypted), login name, kept a month.
            /// </summary>
            public string[] SetCookies()
            {
                // A context built on a plain request, with a response writing to a StringWriter,
                // is enough for setCookies to add its cookie.
                HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
                OperateCommon.setCookies(new MemberInfo { memberId = 11, AccountId = "A1", LoginName = "a1", CnName = "周九", isRemember = true }, OperateCommon.cookieName);
                var cookie = HttpContext.Current.Response.Cookies[OperateCommon.cookieName];
                // The member id is stored encrypted; the expiry check, more than 27 days ahead,
                // accepts a cookie kept about a month.
                return new[] { cookie.Values["memberId"].ToDecrypt(), cookie.Values["LoginName"], (cookie.Expires > DateTime.Now.AddDays(27)).ToString() };
            }
        }
    }
}
