/*
 * Stores and reads traveller visa records through the inherited session. A batch of models is
 * mapped and inserted, and a single record's state can be updated or read by id. Records for a
 * traveller code come back as a model list, a single joined model or a text summary. The summary
 * combines visa rows with resource names from ResourceService and status labels from an XML
 * dictionary file. Both write methods commit with SubmitChanges before returning.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model;

namespace BELTETRA.Biz.Vacation
{
    public class VTTravellerVisaService : BaseService<VT_Traveller_Visa>
    {
        //添加签证信息
        public void AddVTTravellerVisas(List<VtTravellerVisaModel> models)
        {
            List<VT_Traveller_Visa> ven = new List<VT_Traveller_Visa>();
            // ToMapList fills ven from models, and the whole batch is then committed by one
            // SubmitChanges call.
            AutoMapper.ToMapList<VtTravellerVisaModel, VT_Traveller_Visa>(models, ven);
            _session.AddBatch(ven);
            _session.SubmitChanges();
        }

        //修改签证办理状态
        public void Update(VtTravellerVisaModel model)
        {
            var data = _session.GetById(model.Id);
            // Only VisaState is copied from the model; all other fields of the model are ignored.
            data.VisaState = model.VisaState;
            _session.SubmitChanges();
        }
        //根据Id 查询数据信息
        public VtTravellerVisaModel Get(long id)
        {
            // When no row matches the id, the caller gets an empty model rather than null.
            VtTravellerVisaModel model = new VtTravellerVisaModel();
            var data = _session.GetById(id);
            if (null != data)
                AutoMapper.ToMap(data, model);

            return model;
        }
        //根据游客编码 获取签证信息
        public string GetVisaInfo(string TravellerCode,string xmlPath)
        {
            XMLTools tool = new XMLTools(xmlPath);
            ResourceService _ResourceService = new ResourceService();
            // A single HotResourcesModel is reused for every row; only its ResourcesCode changes
            // on each pass.
            HotResourcesModel hotResourcesModel = new HotResourcesModel();
            string result = "";

            //获取游客签证信息
            var vtTravellerVisa = _session.GetAll().Where(a => a.TravellerCode == TravellerCode)
                                    .Select(a => a);

            foreach (VT_Traveller_Visa item in vtTravellerVisa)
            {
                // Each visa appends the resource name, a colon, and the "VisaStatus" dictionary
                // entry keyed by VisaState as text, followed by an empty table tag. Two visas give
                // two such segments joined together.
                hotResourcesModel.ResourcesCode = item.ResourcesCode;
                //获取资源名称
                result += _ResourceService.GetHotResourcesByCode(hotResourcesModel).ResourcesName + ":" + tool.GetDictionary("VisaStatus", item.VisaState.ToString()).Value + "<table></table>";
            }
            // The result is an empty string when the traveller has no visa rows.
            return result;
        }

        public IList<VtTravellerVisaModel> GetVisaList(string TravellerCode)
        {
            var vtTravellerVisa = _session.GetAll().Where(a => a.TravellerCode == TravellerCode).Select(a => new VtTravellerVisaModel
            {
                Id = a.Id,
                TravellerVisaCode = a.TravellerVisaCode,
                TravellerCode = a.TravellerCode,
                OrdersCode = a.OrdersCode,
                ResourcesCode = a.ResourcesCode,
                ResourcesName = a.ResourcesName,
                VisaState = a.VisaState,
                IsVisa = a.IsVisa,
                IsFast = a.IsFast,
            });
            return vtTravellerVisa.ToList();
        }

        public VtTravellerVisaModel GetVisaList(string TravellerCode,string resourcescode)
        {
            var vtTravellerVisa = _session.GetAll().Where(a => a.TravellerCode == TravellerCode);
            var hotResource = _session.GetAll<Hot_Resources>().Where(_ => _.ResourcesCode == resourcescode);
            // An inner join on ResourcesCode keeps only this traveller's visas whose resource code
            // equals resourcescode and exists in Hot_Resources.
            var list = vtTravellerVisa.Join(hotResource, a => a.ResourcesCode, _r => _r.ResourcesCode, (a, _r) => new VtTravellerVisaModel
            {
                Id = a.Id,
                TravellerVisaCode = a.TravellerVisaCode,
                TravellerCode = a.TravellerCode,
                OrdersCode = a.OrdersCode,
                ResourcesCode = a.ResourcesCode,
                ResourcesName = a.ResourcesName,
                VisaState = a.VisaState,
                IsVisa = a.IsVisa,
                IsFast = a.IsFast,
            });
            // The result is the first joined row, or null when nothing matches.
            return list.FirstOrDefault();

        }
    }
}
