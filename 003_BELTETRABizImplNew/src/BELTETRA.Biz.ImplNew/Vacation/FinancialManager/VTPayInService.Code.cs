/*
 * Builds a pay-in code with an empty prefix by delegating to the two-argument overload.
 */
namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTPayInService
    {
        /// <summary>
        /// 获取订单收付款编号(无前缀)
        /// </summary>
        /// <param name="i">随机数种子</param>
        public string GetPayInCode(int i)
        {
            return GetPayInCode(i, "");
        }
    }
}
