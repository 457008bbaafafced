/*
 * Builds the business layer's Unity container, makes it the ServiceLocator provider, runs
 * BizBuilder.Build and returns the container to the host. Service classes are registered by
 * reflection, DataContext through a factory and repositories through an open generic mapping.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using BELTETRA.Biz.Common;
using BELTETRA.Core;
using BELTETRA.Persistence;
using CommonServiceLocator;
using Unity;

namespace BELTETRA.Biz
{
    /// <summary>
    /// 业务层的启动:建立IoC容器,设置ServiceLocator,加载字典。
    /// 宿主程序(网站、后台程序)启动时调用一次Start()。
    /// </summary>
    public static class Startup
    {
        public static IUnityContainer Start()
        {
            var container = new UnityContainer();
            //每个业务接口IX注册到实现类X;没有X的接口(如IOnLineSightService)注册到实现它的类
            var interfaces = typeof(IBaseService<,>).Assembly.GetTypes().Where(t => t.IsInterface).ToList();
            var types = typeof(Startup).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition).ToList();
            foreach (var type in types)
            {
                // An interface is registered when it comes from the IBaseService assembly and is
                // named "I" plus this class's name, or when no class here has that matching name.
                // Closed generic interfaces never equal the open definitions in the list, so they
                // are skipped.
                foreach (var contract in type.GetInterfaces().Where(i => interfaces.Contains(i) && (i.Name == "I" + type.Name || !types.Any(t => "I" + t.Name == i.Name))))
                    container.RegisterType(contract, type);
            }
            //仓储:每个仓储一个CCTDB上的DataContext
            container.RegisterFactory<DataContext>(c => new DataContext(DBTools.CreateConnection("CCTDB")));
            // Every IRepository<T> is resolved as LinqRepository<T>.
            container.RegisterType(typeof(IRepository<>), typeof(LinqRepository<>));

            // Set before BizBuilder.Build, so anything Build resolves through
            // ServiceLocator.Current uses this container.
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocator(container));
            BizBuilder.Build();
            return container;
        }
    }

    /// <summary>
    /// ServiceLocator到Unity容器的适配
    /// </summary>
    public class UnityServiceLocator : ServiceLocatorImplBase
    {
        private readonly IUnityContainer _container;

        public UnityServiceLocator(IUnityContainer container)
        {
            _container = container;
        }

        /// <summary>
        /// A null key resolves the unnamed registration.
        /// </summary>
        protected override object DoGetInstance(Type serviceType, string key)
        {
            return _container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return _container.ResolveAll(serviceType);
        }
    }
}
