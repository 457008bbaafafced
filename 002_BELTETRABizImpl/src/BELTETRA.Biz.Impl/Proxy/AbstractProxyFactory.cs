/*
 * Base type for factories that build a proxy for a ProxyType.
 */
namespace BELTETRA.Biz.Proxy
{
    /// <summary>
    /// 代理工厂抽象类
    /// </summary>
    public abstract class AbstractProxyFactory
    {
        public abstract AbstractProxy CreateProxy(ProxyType type);
    }
}
