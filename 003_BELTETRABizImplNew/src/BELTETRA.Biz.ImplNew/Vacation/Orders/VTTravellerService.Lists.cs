/*
 * Returns an order's valid travellers through the shared ValidTravellers query, with card-type and
 * sex names filled in from the dictionary file at xmlPath.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTTravellerService
    {
        /// <summary>
        /// 订单的有效出行人,带证件类型和性别名称
        /// </summary>
        public IList<VtTravellerModel> GetListsByOrderCode(string orderCode, string xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            var list = ValidTravellers(orderCode).ToModelList(new VtTravellerModel());
            foreach (var item in list)
            {
                // Names are looked up per traveller in memory; unlike the team lists, visa-type
                // names are not filled in here.
                item.CardTypeName = xml.GetDictionary("CardType", item.CardType.ToString());
                item.TravellersexValue = xml.GetDictionary("Sex", item.TravellerSex.ToString());
            }
            return list;
        }
    }
}
