/*
 * Declares an empty service class holding only a parameterless constructor and no members.
 */
using BELTETRA.Core;
using System.Linq.Expressions;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Web;

using BELTETRA.Persistence;

using BELTETRA.Model;

namespace BELTETRA.Biz.Vacation.ActivitiesManager
{
    public class MarketingManagerService
    {
        public MarketingManagerService()
        { 
        }

    }
}
