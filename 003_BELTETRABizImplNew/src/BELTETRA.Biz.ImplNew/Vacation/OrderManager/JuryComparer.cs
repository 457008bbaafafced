/*
 * Treats two order models as equal when their OrdersCode values match, so sets and Distinct keep
 * one order per code.
 */
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;

namespace BELTETRA.Biz.Vacation.OrderManager
{
   public  class JuryComparer : IEqualityComparer<VtOrdersModel>
    {
        public bool Equals(VtOrdersModel x, VtOrdersModel y)
        {
            return x.OrdersCode.Equals(y.OrdersCode);
        }

        public int GetHashCode(VtOrdersModel obj)
        {
            // Hashing OrdersCode alone keeps equal orders in the same bucket.
            return obj.OrdersCode.GetHashCode();
        }
    }
}
