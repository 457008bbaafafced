/*
 * Numbers the two proxy kinds, Member as 0 and Hotel as 1.
 */
namespace BELTETRA.Biz.Proxy
{
   public enum ProxyType
    {
       Member = 0,
       Hotel = 1
    }
}
