/*
 * Builds business-layer proxy objects. CreateProxy maps a ProxyType to a concrete proxy, and
 * CreateMemberProxy returns a MemberProxy without going through that mapping.
 */
using BELTETRA.Biz.Proxy;

namespace BELTETRA.Biz.Proxy
{
    public class ProxyFactory : AbstractProxyFactory
    {
        public override AbstractProxy CreateProxy(ProxyType type)
        {
            AbstractProxy proxy = null;
            switch (type)
            {
                case ProxyType.Member:
                    proxy = new MemberProxy();
                    break;
                case ProxyType.Hotel:
                     break;
            }
            // Hotel, and any type without a case, leaves proxy null, so null is returned.
            return proxy;
            
        }
        public MemberProxy CreateMemberProxy()
        {
            return new MemberProxy();
        }

    }
}
