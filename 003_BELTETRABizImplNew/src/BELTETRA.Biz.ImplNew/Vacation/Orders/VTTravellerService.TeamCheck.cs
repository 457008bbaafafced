/*
 * Traveller work for team checks. It returns a visa-filtered team list that adds each order's
 * source and its distributor's organ name. It also edits a traveller's personal fields in place,
 * and builds a print list of team travellers who hold a required visa record.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTTravellerService
    {
        /// <summary>
        /// 团(团号)下签证类型为visaType的游客,带订单来源(IsSupplier)和同行(分销商)的编号与名称
        /// </summary>
        public List<VtTravellerModel> GetListsByTeamCode(string teamNum, int visaType)
        {
            // Left joins keep travellers whose order has no matching distributor or organ; in that
            // case OrganName is null.
            var rows = (from t in TeamTravellers(teamNum)
                        where t.VisaType == visaType
                        join o in _session.GetAll<VT_Orders>() on t.OrdersCode equals o.OrdersCode
                        join d in _session.GetAll<Crm_Distributors>() on o.DistributorCode equals d.DistributorsCode into ds
                        from d in ds.DefaultIfEmpty()
                        join g in _session.GetAll<Organ>() on d.OrganId equals g.OrganId into gs
                        from g in gs.DefaultIfEmpty()
                        select new { t, o.OrderSource, o.DistributorCode, g.OrganName }).ToList();
            List<VtTravellerModel> list = new List<VtTravellerModel>();
            foreach (var row in rows)
            {
                VtTravellerModel item = row.t.ToMap(new VtTravellerModel());
                // PinYin is copied into TravellerSpell by hand, as QueryTraveller also does,
                // because that is the model field callers read for the pinyin.
                item.TravellerSpell = row.t.PinYin;
                item.IsSupplier = row.OrderSource;
                item.SupplierCode = row.DistributorCode;
                item.SupplierName = row.OrganName;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 修改出行人(按游客编号)的姓名、拼音、证件、性别、生日和电话
        /// </summary>
        public void UpdateTravel(VtTravellerModel model)
        {
            // Only the fields set below change; order code, visa type and validity keep their
            // stored values.
            VT_Traveller traveller = _session.Get(a => a.TravellerCode == model.TravellerCode);
            traveller.TravellerName = model.TravellerName;
            traveller.PinYin = model.TravellerSpell;
            traveller.CardType = model.CardType;
            traveller.CardNum = model.CardNum;
            traveller.TravellerSex = model.TravellerSex;
            traveller.TravellerBirthday = model.TravellerBirthday;
            traveller.TravellerMobile = model.TravellerMobile;
            traveller.ModifiedDate = global::System.DateTime.Now;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 签证打印名单:团(团号)下需要签证(有签证单且需签证)的游客
        /// </summary>
        public IList<VtTravellerModel> GetPrint(string teamNum)
        {
            // A traveller is kept if at least one visa row with IsVisa 1 exists. Because this is
            // an existence check, several such rows still give only one entry.
            var visas = _session.GetAll<VT_Traveller_Visa>().Where(v => v.IsVisa == 1);
            return TeamTravellers(teamNum).Where(t => visas.Any(v => v.TravellerCode == t.TravellerCode))
                .ToList().ToModelList(new VtTravellerModel());
        }
    }
}
