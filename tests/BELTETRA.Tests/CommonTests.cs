/*
 * Exercises the common business services against the Host test base: suppliers and their logins,
 * contracts and the supplier state they change, agents, pictures with their files, and root
 * dictionary entries. xUnit builds a new instance per test, so the constructor signs in as
 * "operator" before every test. The Supplier helper builds a fully filled model that tests add and
 * then read back through queries. The tests rely on Add methods writing the generated SupplierId
 * back into the model passed in, because later reads and contracts use that id. Return codes are
 * compared with OperationResult values or with plain 0 and 1, as each service returns them.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.System;
using BELTETRA.Core;
using BELTETRA.Model.Common;
using BELTETRA.Persistence;
using BELTETRA.QModel.Common;
using BELTETRA.QModel.System;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Suppliers, agents, contracts, pictures and the dictionary service.
    /// </summary>
    public class CommonTests : Host
    {
        /// <summary>
        /// Each test runs signed in as "operator"; the dictionary test later compares ModifiedBy
        /// with this login.
        /// </summary>
        public CommonTests()
        {
            SignIn("operator");
        }

        /// <summary>
        /// Builds a supplier with Type 21, IsValid 0 and a login. Charter is derived from the name,
        /// so "甲旅行社" gives "C-甲旅行社". Only name and login vary, so two calls in one test must differ
        /// in both.
        /// </summary>
        private static SupplierModel Supplier(string name, string login)
        {
            return new SupplierModel { SupplierName = name, Type = 21, LinkMan = "赵经理", Title = "M", Charter = "C-" + name, Phone = "010-1", Address = "北京", Area = "110000", IsValid = 0, LoginCode = login, LoginPassword = "s3cret" };
        }

        [Fact]
        public void SupplierIsAddedWithItsLoginAndFoundAgain()
        {
            var suppliers = Get<ISupplierService>();
            var model = Supplier("甲旅行社", "jia");
            // AddSupplier returns OperationResult.Insert cast to int and fills model.SupplierId,
            // which the GetSupplier query below needs.
            Assert.Equal((int)OperationResult.Insert, suppliers.AddSupplier(model));

            var read = suppliers.GetSupplier(new SupplierQModel { SupplierId = model.SupplierId.ToString() });
            Assert.Equal("甲旅行社", read.SupplierName);
            Assert.Equal("jia", read.LoginCode);
            Assert.Equal("s3cret", read.LoginPassword);
            // The name is passed with spaces around it and still counts as existing.
            Assert.True(suppliers.CheckSupplierNameIsExists(" 甲旅行社 "));
            Assert.True(suppliers.CheckLoginCodeIsExists("jia"));
            Assert.False(suppliers.CheckLoginCodeIsExists("yi"));

            model.SupplierName = "甲国旅";
            model.LoginPassword = "n3w";
            // Updating a known id returns Update and stores the new password, while the unknown id
            // 999 returns Update_NotExist.
            Assert.Equal((int)OperationResult.Update, suppliers.UpdateSupplier(model));
            Assert.Equal("n3w", suppliers.GetSupplier(new SupplierQModel { SupplierId = model.SupplierId.ToString() }).LoginPassword);
            Assert.Equal((int)OperationResult.Update_NotExist, suppliers.UpdateSupplier(new SupplierModel { SupplierId = 999 }));
            // MarkSupplierIsValid returns State for an existing supplier and State_NotExist for id
            // 999.
            Assert.Equal((int)OperationResult.State, suppliers.MarkSupplierIsValid(model.SupplierId, 0));
            Assert.Equal((int)OperationResult.State_NotExist, suppliers.MarkSupplierIsValid(999, 0));
        }

        [Fact]
        public void SuppliersPageWithTheirLatestContractExpiredWhenPastItsEnd()
        {
            var suppliers = Get<ISupplierService>();
            var old = Supplier("乙旅行社", "yi");
            var current = Supplier("丙旅行社", "bing");
            suppliers.AddSupplier(old);
            suppliers.AddSupplier(current);
            var contracts = Get<IContractService>();
            // The old supplier's only contract ended yesterday; the current one's runs from today
            // for a year.
            contracts.AddContract(new ContractModel { SupplierId = old.SupplierId, ContractNo = "HT-1", ContractName = "旧合同", BalanceMode = 1, Presell = 0, EffectTime = DateTime.Today.AddYears(-2), FinishTime = DateTime.Today.AddDays(-1) });
            contracts.AddContract(new ContractModel { SupplierId = current.SupplierId, ContractNo = "HT-2", ContractName = "新合同", BalanceMode = 1, Presell = 1, EffectTime = DateTime.Today, FinishTime = DateTime.Today.AddYears(1) });

            // Both suppliers match IsValid "1" once their contracts are added, though the helper
            // created them with 0. 丙, added second, comes first. Each row carries its latest
            // contract, with State 0 for the one past FinishTime and 1 for the one still running.
            var page = suppliers.GetPagedSuppliers(new SupplierQModel { IsValid = "1" });
            Assert.Equal(new[] { "丙旅行社", "乙旅行社" }, page.Select(a => a.SupplierName).ToArray());
            Assert.Equal(0, page.Single(a => a.SupplierName == "乙旅行社").ContractModel.State);
            Assert.Equal(1, page.Single(a => a.SupplierName == "丙旅行社").ContractModel.State);
            // A partial name is enough for SupplierName to find "丙旅行社" alone.
            Assert.Equal(new[] { "丙旅行社" }, suppliers.GetPagedSuppliers(new SupplierQModel { SupplierName = "丙" }).Select(a => a.SupplierName).ToArray());
        }

        [Fact]
        public void ContractSigningAndExpiryFollowToTheSupplierAndItsLogin()
        {
            var supplier = Supplier("丁旅行社", "ding");
            Get<ISupplierService>().AddSupplier(supplier);
            var contracts = Get<IContractService>();
            // AddContract returns 1 for a contract whose FinishTime was yesterday.
            Assert.Equal(1, contracts.AddContract(new ContractModel { SupplierId = supplier.SupplierId, ContractNo = "HT-3", ContractName = "年度合同", BalanceMode = 2, Presell = 0, EffectTime = DateTime.Today.AddYears(-1), FinishTime = DateTime.Today.AddDays(-1) }));
            // The supplier entity and its Login are read straight from the repository to see what
            // the contract did: IsValid is now 1 and the login's IsVailable is 0.
            var suppliers = Get<IRepository<Persistence.Ticket.Supplier>>();
            var entity = suppliers.GetById(supplier.SupplierId);
            Assert.Equal(1, entity.IsValid);
            Assert.Equal(0, suppliers.GetById<Login>(entity.LoginId).IsVailable);

            // GetContract fills in the supplier's name.
            var contract = contracts.GetContract(new ContractQModel { ContractNo = "HT-3" });
            Assert.Equal("丁旅行社", contract.SupplierName);
            // The filters are passed as strings. The only contract has BalanceMode 2, so mode "1"
            // finds nothing.
            Assert.Equal(new[] { "HT-3" }, contracts.GetPagedContracts(new ContractQModel { SupplierId = supplier.SupplierId.ToString(), BalanceMode = "2" }).Select(a => a.ContractNo).ToArray());
            Assert.Empty(contracts.GetContracts(new ContractQModel { BalanceMode = "1" }));
            // GetRecentContract reports State 0 for a contract whose FinishTime has passed.
            Assert.Equal(0, contracts.GetRecentContract(new ContractQModel { ContractNo = "HT-3" }).State);

            contract.Remark = "到期";
            // Saving the contract again, with only Remark changed, switches the supplier to
            // IsValid 0 and its login to IsVailable 1.
            Assert.Equal(1, contracts.UpdateContract(contract));
            suppliers = Get<IRepository<Persistence.Ticket.Supplier>>();
            entity = suppliers.GetById(supplier.SupplierId);
            Assert.Equal(0, entity.IsValid);
            Assert.Equal(1, suppliers.GetById<Login>(entity.LoginId).IsVailable);
            // The unknown contract id 999 gives 0 from both UpdateContract and
            // MarkContractIsValid.
            Assert.Equal(0, contracts.UpdateContract(new ContractModel { ContractId = 999 }));
            Assert.Equal(0, contracts.MarkContractIsValid(999, 1));
        }

        [Fact]
        public void AgentsAreSuppliersOfTheirOwnTypeWithPresale()
        {
            var agents = Get<IAgentService>();
            // The agent model sets no Type, yet it reads back as Type 22, unlike the 21 the
            // suppliers use.
            var agent = new AgentModel { SupplierName = "戊代理", LinkMan = "钱", Title = "F", Charter = "C-9", Phone = "020-1", Address = "广州", Area = "440100", IsValid = 1, LoginCode = "wu", LoginPassword = "pw" };
            // AddAgent returns 0 here and fills agent.SupplierId, which the contract below is
            // attached to.
            Assert.Equal(0, agents.AddAgent(agent));
            Get<IContractService>().AddContract(new ContractModel { SupplierId = agent.SupplierId, ContractNo = "HT-5", ContractName = "代理合同", BalanceMode = 1, Presell = 1, EffectTime = DateTime.Today, FinishTime = DateTime.Today.AddYears(1) });

            agents = Get<IAgentService>();
            var read = agents.GetAgent(new AgentQModel { AgentId = agent.SupplierId.ToString() });
            Assert.Equal(22, read.Type);
            // IsPresell reads 1, matching the Presell of the agent's contract.
            Assert.Equal(1, read.IsPresell);
            Assert.Equal("pw", read.LoginPassword);
            Assert.Equal(new[] { "戊代理" }, agents.GetPagedAgents(new AgentQModel { IsPresell = "1" }).Select(a => a.SupplierName).ToArray());
            Assert.True(agents.CheckAgentNameIsExists("戊代理"));

            // LoginValidate takes the model by ref and returns 0 for the agent's credentials. The
            // filled model is made the current user, so the argument-free GetAgentDetail and
            // GetContractsBySupplierId answer for that agent.
            var login = new BELTETRA.Model.System.LoginModel { Logincode = "wu", Password = "pw" };
            Assert.Equal(0, Get<IUserService>().LoginValidate(ref login));
            BELTETRA.Core.Web.GlobalContext.Current.UserInfo = login;
            Assert.Equal("戊代理", agents.GetAgentDetail().SupplierName);
            Assert.Equal("HT-5", agents.GetContractsBySupplierId().ContractNo);
        }

        [Fact]
        public void PicturesAreMappedToDestinationsAndHotelsAndRemovedFromTheFileServer()
        {
            var pictures = Get<IPictureService>();
            // The picture is tied to code "D000000001" with type 1. Asking for type 2 of the same
            // code throws Exception.
            pictures.AddDestPicture(new PictureModel { PictureVideoFile = "http://img.example.com/dest/2013/", PictureVideoFileName = "a.jpg" }, "D000000001", 1);
            var picture = pictures.GetPictures("D000000001", 1).Single();
            Assert.Equal("a.jpg", pictures.GetPicture(picture.PictureCode).PictureVideoFileName);
            Assert.Throws<Exception>(() => pictures.GetPictures("D000000001", 2));

            // FptPath conversion maps the picture's folder URL to a local folder through
            // FtpClient("images"). A file is written there so DeletePicture has something to
            // remove; afterwards the file is gone and the code has no pictures.
            string folder = new FtpClient("images").ConvertFptPathByHttp("http://img.example.com/dest/2013/");
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + "a.jpg", "jpeg");
            Assert.Equal(1, pictures.DeletePicture(picture.PictureCode));
            Assert.False(File.Exists(folder + "a.jpg"));
            Assert.Empty(pictures.GetPictures("D000000001", 1));

            // AddHotelPicture stores "大堂" as the Remark of a type 1 picture for hotel 8.
            pictures.AddHotelPicture(new PictureModel { PictureVideoFile = "http://img.example.com/hotel/", PictureVideoFileName = "h.jpg" }, "大堂", 1, 8);
            var hotelPicture = pictures.GetHotelPictures(8, 1).Single();
            Assert.Equal("大堂", hotelPicture.Remark);
            hotelPicture.Remark = "客房";
            hotelPicture.PictureVideoFileName = "r.jpg";
            // ModifyHotelPicture rewrites both Remark and file name, and GetPictureModelByHotelID
            // then returns the new name.
            Assert.Equal(1, pictures.ModifyHotelPicture(hotelPicture));
            Assert.Equal("r.jpg", pictures.GetPictureModelByHotelID(8).PictureVideoFileName);
            // A file name containing "../" is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => pictures.ModifyHotelPicture(new PictureModel { PictureVideoFileName = "../x.jpg" }));
        }

        [Fact]
        public void DictionaryRootsArePagedRenamedAndSwitchedOff()
        {
            var dic = Get<IDicService>();
            dic.AddRootDictionary(new BELTETRA.Model.System.SysDictionaryModel { FieldName = "Currency" });
            dic.AddRootDictionary(new BELTETRA.Model.System.SysDictionaryModel { FieldName = "PayMode" });
            // FieldName matches part of a name: "Curr" finds Currency and not PayMode.
            var currency = dic.GetPagedRootDictionaries(new DictionaryQModel { FieldName = "Curr" }).Single();
            // A trailing space still finds Currency.
            Assert.True(dic.CheckDataIsExists("Currency "));
            Assert.False(dic.CheckDataIsExists("Sex"));

            // The name is set to itself, so the update changes only Remark.
            currency.FieldName = "Currency";
            currency.Remark = "币种";
            dic.UpdateRootDictionary(currency);
            // LogicDelete with 1 switches the root off. It leaves the IsValid "1" page and appears
            // under "0" with the new remark, and ModifiedBy is the signed-in login.
            dic.LogicDelete(currency.Id, 1);
            Assert.Equal(new[] { "PayMode" }, dic.GetPagedRootDictionaries(new DictionaryQModel { IsValid = "1" }).Select(a => a.FieldName).ToArray());
            var off = dic.GetPagedRootDictionaries(new DictionaryQModel { IsValid = "0" }).Single();
            Assert.Equal("币种", off.Remark);
            Assert.Equal(BELTETRA.Core.Web.GlobalContext.Current.UserInfo.Logincode, off.ModifiedBy);
        }
    }
}
