/*
 * Gathers order, product, traveller, travel and supplier data, together with PDF, image and
 * template paths and a file name, in plain auto-properties with no checks.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class PdfQModel : BaseQModel
    {
        public HotInformationModel HotInfoModel { get; set; }
        public VtOrdersModel OrdersModel { get; set; }
        /// <summary>
        /// InsuranceModel and MainOrderModel share the VtOrdersDetailModel type, so the caller
        /// decides which detail goes into which property.
        /// </summary>
        public VtOrdersDetailModel InsuranceModel { get; set; }
        public VtOrdersDetailModel MainOrderModel { get; set; }
        public HotSubjoinProductModel SubjoinProModel { get; set; }
        public IList<VtTravellerModel> VtTravellerModels { get; set; }
        public IList<HotTravelModel> TravelModels { get; set; }
        public string ContractCode { get; set; }
        public string PdfPath { get; set; }
        public string ImagePath { get; set; }
        public string SupplierName { get; set; }
        public string SupplierInfoName { get; set; }
        public string FileName { get; set; }
        public string SingleTripsName { get; set; }
        public string TemplatePath { get; set; }
    }
}
