/*
 * Tests the start-up wiring: the container behind ServiceLocator.Current resolves business
 * services and repositories, and BizBuilder.Build loads dictionary rows that
 * DictionaryTools.Current then serves by field name. The dictionary test seeds rows through
 * IDicService before calling Build, because the cache reflects the table as it is when Build runs.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.System;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using CommonServiceLocator;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The start: the container behind ServiceLocator, and the dictionary job it loads.
    /// </summary>
    public class StartupTests : Host
    {

        [Fact]
        public void ResolvesServicesAndRepositories()
        {
            Assert.IsType<DicService>(ServiceLocator.Current.GetInstance<IDicService>());
            Assert.IsType<LinqRepository<Sys_Dictionary>>(ServiceLocator.Current.GetInstance<IRepository<Sys_Dictionary>>());
            // every interface of BELTETRA.Biz that a class implements, also those no class is named after
            var implemented = typeof(Startup).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract).SelectMany(t => t.GetInterfaces())
                .Where(i => i.Assembly == typeof(IDicService).Assembly && !i.IsGenericType).Distinct().ToList();
            // The scan covers interfaces in any namespace of the assembly. Generic ones are left
            // out, and Distinct keeps an interface that several classes implement from being
            // resolved twice.
            Assert.Contains(typeof(BELTETRA.Biz.DestGuides.IOnLineSightService), implemented);
            Assert.All(implemented, i => Assert.IsAssignableFrom(i, ServiceLocator.Current.GetInstance(i)));
        }

        [Fact]
        public void DictionaryJobCachesEachRootsChildren()
        {
            var user = SignIn("admin");
            var dic = ServiceLocator.Current.GetInstance<IDicService>();
            dic.AddRootDictionary(new SysDictionaryModel { FieldName = "PayType", Remark = "支付方式" });
            int root = dic.GetPagedRootDictionaries(new BELTETRA.QModel.System.DictionaryQModel { FieldName = "Pay" }).Single().Id;
            dic.AddNodesDictionary(new SysDictionaryModel { ParentId = root, Key = 1, Value = "现金" });
            dic.AddNodesDictionary(new SysDictionaryModel { ParentId = root, Key = 2, Value = "刷卡" });
            var off = new SysDictionaryModel { ParentId = root, Key = 3, Value = "停用" };
            dic.AddNodesDictionary(off);
            // The Key 3 node is logically deleted before Build, and the cache is expected to hold
            // only keys 1 and 2, in that order.
            dic.LogicDelete(dic.GetNodesDictoriesByRoot(root).Single(a => a.Key == 3).Id, 1);

            BizBuilder.Build();

            var items = DictionaryTools.Current.GetDictionaryCache("PayType");
            Assert.Equal(new[] { "1:现金", "2:刷卡" }, items.Select(a => a.Key + ":" + a.Value).ToArray());
            // CreatedBy holds the Logincode of the user SignIn returned.
            Assert.Equal(user.Logincode, ServiceLocator.Current.GetInstance<IRepository<Sys_Dictionary>>().GetById(root).CreatedBy);
        }

        [Fact]
        public void UnknownDictionaryTypeThrowsItsMessage()
        {
            // The test expects an unknown field name to throw a plain Exception with this exact
            // message, not to return an empty list.
            var error = Assert.Throws<Exception>(() => DictionaryTools.Current.GetDictionaryCache("NoSuchType"));
            Assert.Equal("字典表里或缓存里没有该字典", error.Message);
        }
    }
}
