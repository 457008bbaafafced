/*
 * Empty abstract base that proxy classes such as MemberProxy derive from.
 */
namespace BELTETRA.Biz.Proxy {
    public abstract class AbstractProxy {
        protected AbstractProxy() {
        }
    }
}
