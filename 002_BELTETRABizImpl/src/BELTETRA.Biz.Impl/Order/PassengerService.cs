/*
 * Returns one page of the passengers stored under the account id in the query model, projected to
 * PassengerModel, optionally narrowed to those whose name or mobile equals a search text.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Biz;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;
using BELTETRA.Core.Aop.Attribute;

namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// 乘客服务实现
    /// </summary>
    public class PassengerService : BaseService<Mem_PassengerModel, Mem_Passenger, int>, IPassengerService
    {
        public PassengerService(IRepository<Mem_Passenger> session)
            : base(session)
        {
        }

        #region 常旅客列表
        /// <summary>
        /// 获取常旅客列表
        /// </summary>
        /// <param name="passengerQ"></param>
        /// <returns></returns>
        public PagedList<PassengerModel> GetPassgersByAccountId(PassengerQModel passengerQ)
        {

            // The query is only composed here and runs when it is paged, so the filter added below
            // becomes part of the same query; Sex is turned into a string in the projection.
            var query = from a in _session.GetAll<Mem_Passenger>()
                        where passengerQ.AccountId == a.AccountId
                        select new PassengerModel()
                        {
                            Id = a.Id,
                            AccountId = a.AccountId,
                            Name = a.Name,
                            Sex = a.Sex.ToString(),
                            Birthday = a.Birthday,
                            Mobile = a.Mobile,
                            Tel = a.Tel,
                            Email = a.Email
                        };

            if (passengerQ != null)
            {
                if (!string.IsNullOrEmpty(passengerQ.NameMobile))
                {
                    // The search text must equal either the mobile or the name exactly; for
                    // example "Li" matches a passenger named "Li" but not one named "Li Wei".
                    query = query.Where(a => a.Mobile == passengerQ.NameMobile || a.Name == passengerQ.NameMobile);
                }
            }


            // The page size is fixed at 5 whatever the paged settings hold; only the page index
            // comes from the query model.
            return query.ToPagedList(passengerQ.PagedSetting.PagedIndex, 5);

        }

        #endregion


    }
}
