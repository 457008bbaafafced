/*
 * Lists the travellers of a team. A private query joins travellers to the team's orders, drops
 * invalid travellers and cancelled orders (state 3), and sorts by order creation time and then
 * traveller id. A second helper loads those rows and fills in card-type, sex and visa-type names
 * from the dictionary file. The public methods pass the query through that helper, narrowing it to
 * one visa type where needed.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 出行人(团管理:团下所有订单的游客)
    /// </summary>
    public partial class VTTravellerService
    {
        /// <summary>
        /// 团(团号)下未取消订单的有效出行人,按订单和游客的先后
        /// </summary>
        private IQueryable<VT_Traveller> TeamTravellers(string teamCode)
        {
            // The result is returned as a query, so callers can add filters that still run in the
            // database.
            return from t in _session.GetAll()
                   join to in _session.GetAll<Team_Orders>() on t.OrdersCode equals to.OrdersCode
                   join o in _session.GetAll<VT_Orders>() on t.OrdersCode equals o.OrdersCode
                   where to.TeamNum == teamCode && t.IsAvlid == 1 && o.OrderState != 3//订单状态=3(取消)
                   orderby o.CreateDate, t.TravellerId
                   select t;
        }

        /// <summary>
        /// 游客列表,带证件类型、性别和签证类型的字典名称
        /// </summary>
        private List<VtTravellerModel> ToTravellerList(IQueryable<VT_Traveller> travellers, string xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            // Rows are fetched before mapping, so the dictionary lookups run on loaded objects.
            List<VtTravellerModel> list = travellers.ToList().ToModelList(new VtTravellerModel());
            foreach (VtTravellerModel item in list)
            {
                item.CardTypeName = xml.GetDictionary("CardType", item.CardType.ToString());
                item.TravellersexValue = xml.GetDictionary("Sex", item.TravellerSex.ToString());
                item.VisaTypeName = xml.GetDictionary("VisaType", item.VisaType.ToString());
            }
            return list;
        }

        /// <summary>
        /// 团(团号)下签证类型为visaType的游客
        /// </summary>
        /// <param name="teamCode">团号</param>
        /// <param name="xmlPath">字典文件</param>
        /// <param name="visaType">签证类型</param>
        public List<VtTravellerModel> GetListsByOrderCode1(string teamCode, string xmlPath, int visaType)
        {
            // The visa filter is stacked on the team query, so the team query's ordering is kept.
            return ToTravellerList(TeamTravellers(teamCode).Where(a => a.VisaType == visaType), xmlPath);
        }

        /// <summary>
        /// 团(团号)下的所有游客
        /// </summary>
        /// <param name="teamCode">团号</param>
        /// <param name="xmlPath">字典文件</param>
        public List<VtTravellerModel> GetListsByTId(string teamCode, string xmlPath)
        {
            // Same list as above, without the visa filter.
            return ToTravellerList(TeamTravellers(teamCode), xmlPath);
        }
    }
}
