/*
 * Coordinates back-office work on vacation products by delegating to per-entity services (base
 * info, pictures, channels, quotas, travels, remarks, tour groups) and appending an
 * operation-history record after most changes. Writes follow a common order: persist the change,
 * then call AddProductOperateHistory with a remark text for that action. When a product's state is
 * set to 5, SetState first calls AddProductTours, which builds one tour group per distinct quota
 * date across the product's channels and syncs the minimum group size back to the quotas. Every
 * service is created fresh per call, so the class holds no state of its own.
 */
using System;


using System.Collections.Generic;
using System.Linq;

using System.Collections;

using BELTETRA.Biz.Vacation.GroupManager;

using BELTETRA.Core.Tools;

using BELTETRA.NewModels.QModel.Vacation;

using BELTETRA.NewModels.Model.Vacation;

using BELTETRA.Core.Aop.Attribute;


using BELTETRA.BIZ.Proxy;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class ProductManagementService
    {
        public HotInformationQModel GetInfoByCondition(HotInformationQModel model, int pageIndex, int pageSize,string xmlPath)
        {
            // A nonzero CurrentProductState selects the state-filtered search; zero falls back to
            // the authority-filtered search, so 0 acts as "no state filter".
            if (model.CurrentProductState != 0)
            {
                model.InfoList = new ProductBaseInfoService().SearchProductListByCurrentProductState(model, pageIndex, pageSize);
            }
            else
            {
                model.InfoList = new ProductBaseInfoService().SearchProductListByFilterAuthority(model, pageIndex, pageSize);
            }
            
            // Each list item gets display text for its coded fields by looking up the code under a
            // named category in the XML file at xmlPath.
            XMLTools tools = new XMLTools(xmlPath);
            foreach (HotInformationModel infoModel in model.InfoList)
            {
             
                infoModel.StateValue = tools.GetDictionary("HotInfoState", infoModel.State.ToString());
              
         
                infoModel.ScheduleValue = tools.GetDictionary("Schedule", infoModel.Schedule);
               
                infoModel.DepartcityValue = tools.GetDictionary("Departcity", infoModel.Departcity);
                
                // The LineClass category is keyed by ProductType, and the ProductType category by
                // Type; the two product fields map to different dictionaries.
                infoModel.LineClassValue = tools.GetDictionary("LineClass", infoModel.ProductType.ToString());
               
                infoModel.TypeValue = tools.GetDictionary("ProductType", infoModel.Type.ToString());

            }
            return model;
        }

        [TransactionAttribute]
        public void SetState(HotInformationModel model)
        {
            // The new state is stored before tours are generated and history is written, so
            // AddProductTours works against the updated state.
            new ProductBaseInfoService().SetState(model);
            // State 5 triggers tour-group generation from the product's channel quotas before the
            // history entry is added.
            if (model.State == 5)
            {
                AddProductTours(model);
            }
            // Only the listed states produce a history entry, each with its own fixed remark; any
            // other state is saved without one.
            switch (model.State)
            {
                case 2:
                    AddProductOperateHistory(model, "开始审核");
                    break;
                case 3:
                    AddProductOperateHistory(model, "开始测试");
                    break;
                case 12:
                    AddProductOperateHistory(model, "提交审核");
                    break;
                case 21:
                    AddProductOperateHistory(model, "审核通过");
                    break;
                case 22:
                    AddProductOperateHistory(model, "审核不通过");
                    break;
                case 31:
                    AddProductOperateHistory(model, "测试通过");
                    break;
                case 32:
                    AddProductOperateHistory(model, "测试不通过");
                    break;
                case 5:
                    AddProductOperateHistory(model, "设置产品上线");
                    break;
                case 6:
                    AddProductOperateHistory(model, "设置产品下线");
                    break; 
            }
        }


        [TransactionAttribute]
        public void AddProductBaseInfo(HotInformationModel productModel)
        {
            // The product row is inserted first; pictures and the video are then linked to it
            // through InformationCode.
            new ProductBaseInfoService().AddProductBaseInfo(productModel);
            string remarks = "添加新产品";
            if (null != productModel.PictureModels)
            {
                foreach (HotPictureModel pictureModel in productModel.PictureModels)
                {
                    // A picture is saved only when both its path and its name are non-empty;
                    // others are skipped silently.
                    if (!pictureModel.PircturePath.IsNullOrEmpty() && !pictureModel.PictureName.IsNullOrEmpty())
                    {
                        pictureModel.InofrmationNum = productModel.InformationCode;
                        new ProductPictureService().AddPicture(pictureModel);
                    }
                }
                // The remark switches to the picture variant whenever the list has any entries,
                // even if every entry was skipped for an empty path or name.
                if (productModel.PictureModels.Count > 0)
                    remarks = "添加新产品并且上传了产品图片";
            }
            // A video is stored as a picture record with Type 2, using VideoPath as the path and
            // Video as the name.
            if (!productModel.VideoPath.IsNullOrEmpty())
            {
                HotPictureModel pictureModel = new HotPictureModel() 
                {
                    InofrmationNum = productModel.InformationCode,
                    PircturePath = productModel.VideoPath,
                    PictureName = productModel.Video,
                    Type = 2
                };
                new ProductPictureService().AddPicture(pictureModel);
            }
            AddProductOperateHistory(productModel, remarks);
        }

        [TransactionAttribute]
        public void UpdateProductBaseInfo(HotInformationModel productModel)
        {
            // Updating adds the supplied pictures and video as new records; existing picture
            // records are not removed here.
            new ProductBaseInfoService().UpdateProductBaseInfo(productModel);
            string remarks = "修改产品信息";
            if (null != productModel.PictureModels)
            {
                foreach (HotPictureModel pictureModel in productModel.PictureModels)
                {
                    if (!pictureModel.PircturePath.IsNullOrEmpty() && !pictureModel.PictureName.IsNullOrEmpty())
                    {
                        pictureModel.InofrmationNum = productModel.InformationCode;
                        new ProductPictureService().AddPicture(pictureModel);
                    }
                }
                // As when adding, the remark depends only on the list having entries, not on how
                // many pictures were actually saved.
                if (productModel.PictureModels.Count > 0)
                    remarks = "修改了产品信息并且上传了产品图片";
            }
            if (!productModel.VideoPath.IsNullOrEmpty())
            {
                HotPictureModel pictureModel = new HotPictureModel()
                {
                    InofrmationNum = productModel.InformationCode,
                    PircturePath = productModel.VideoPath,
                    PictureName = productModel.Video,
                    Type = 2
                };
                new ProductPictureService().AddPicture(pictureModel);
            }
            AddProductOperateHistory(productModel, remarks);
        }

        public void SaveProductWarningEmail(HotInformationModel model)
        {
            // The warning email is saved and then recorded in the product's operation history.
            new ProductBaseInfoService().SaveProductWarningEmail(model);
            string remarks = "修改了产品的预警邮箱";
            AddProductOperateHistory(model,remarks);
        }

        public HotInformationModel GetProductBaseInfoByCode(HotInformationModel productModel)
        {
            return new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);
        }

        public bool CheckProductNameIsExists(string InformationName, string InformationCode)
        {
            return new ProductBaseInfoService().CheckProductNameIsExists(InformationName, InformationCode);
        }

        [TransactionAttribute]
        public void CopyProduct(HotInformationModel model)
        {
            // The copy and its history entry are written in sequence; the history remark is tied
            // to the InformationCode carried by the passed model.
            new ProductBaseInfoService().CopyProduct(model);
            AddProductOperateHistory(model, "复制产品");
        }

        [TransactionAttribute]
        public void DeleteProduct(HotInformationModel model)
        {
            new ProductBaseInfoService().DeleteProduct(model);
            AddProductOperateHistory(model, "删除产品");
        }

        public void updateProductAttention(string productCode)
        {
            // Unlike the other product updates, this change writes no operation-history entry.
            new ProductBaseInfoService().updateProductAttention(productCode);

        }

        public IList<HotChannelsModel> SearchProductChannels(HotChannelsModel channelsModel)
        {
            return new HotChannelsService().SearchProductChannels(channelsModel);
        }

        public IList<HotQuotaModel> SearchQuotasByChannelsCode(HotChannelsModel channelsModel)
        {
            return new HotQuotaService().SearchQuotasByChannelsCode(channelsModel);
        }

        public IList<HotResourcesModel> SearchResourcesByQuota(ResourceQModel formValues, string xmlPath)
        {
            return new ResourceService().SearchResourceByQuota(formValues, xmlPath);
        }

        public void UpdateIshandle(HotInformationModel formValue)
        {
            new ProductBaseInfoService().UpdateIshandle(formValue);
        }

        public int CheckState(HotInformationModel model)
        {
            // Reads the stored record by code and returns only its State.
            return  new ProductBaseInfoService().GetInfoByCode(model).State;
        }

        public HotInformationModel CheckStateAndIsHandle(HotInformationModel model)
        {
            // Returns the whole stored record so callers can check both State and the handled
            // flag.
            return new ProductBaseInfoService().GetInfoByCode(model);

        }

        public IList<BELTETRA.Core.Tools.SysDictionary> GetOrgans()
        {
            return new BELTETRAProxy().GetOrgans();
        }

        [TransactionAttribute]
        public void AddTravel(HotTravelModel travelModel)
        {
            new ProductTravelService().AddTravel(travelModel);
            // The history entry uses a model holding only the product code; the remark embeds the
            // day number, so Days = 3 gives a remark naming day 3.
            AddProductOperateHistory(new HotInformationModel() { InformationCode = travelModel.InformationNum }, "添加了第" + travelModel.Days + "天的行程");
        }

        [TransactionAttribute]
        public void UpdateTravel(HotTravelModel travelModel)
        {
            new ProductTravelService().UpdateTravel(travelModel);
            AddProductOperateHistory(new HotInformationModel() { InformationCode = travelModel.InformationNum }, "修改了第" + travelModel.Days + "天的行程");
        }

        [TransactionAttribute]
        public void DeleteTravel(HotTravelModel travelModel)
        {
            new ProductTravelService().DeleteTravel(travelModel);
            AddProductOperateHistory(new HotInformationModel() { InformationCode = travelModel.InformationNum }, "删除了第" + travelModel.Days + "天的行程");
        }

        public IList<HotTravelModel> SearchTravels(HotTravelModel travelModel)
        {
            return new ProductTravelService().SearchTravels(travelModel);
        }

        public HotTravelModel GetTravelById(HotTravelModel travelModel)
        {
            return new ProductTravelService().GetTravelById(travelModel);
        }

        public HotTravelModel GetTravelInfo(HotTravelModel travelModel)
        {
            return new ProductTravelService().GetTravelInfo(travelModel);
        }

        public IList<HotPictureModel> SearchProductPictures(string InofrmationNum)
        {
            return new ProductPictureService().SearchProductPictures(InofrmationNum);
        }

        public void DeletePicture(HotPictureModel pictureModel)
        {
            // The picture's InofrmationNum ties the deletion's history entry to its product.
            new ProductPictureService().DeletePicture(pictureModel);
            AddProductOperateHistory(new HotInformationModel() { InformationCode = pictureModel.InofrmationNum }, "删除图片");
        }

        [TransactionAttribute]
        public void SaveProductRemarks(HotInformationRemarksModels model)
        {
            new HotInformationRemarkService().SaveProductRemarks(model);
        }

        [TransactionAttribute]
        public void SaveProductOffLineRemarks(HotInformationRemarksModels model)
        {
            // The state change is built from the remark model's code, State and IsHandled, then
            // saved before the remark itself.
            new ProductBaseInfoService().SetState(new HotInformationModel() { InformationCode = model.InformationCode, State = model.State, IsHandled = model.IsHandled });
            new HotInformationRemarkService().SaveProductRemarks(model);

            // Only states 22, 32 and 6 log history here; other states, including 5, get no history
            // entry and no tour generation on this path.
            switch (model.State)
            {
                case 22:
                    AddProductOperateHistory(new HotInformationModel() { InformationCode = model.InformationCode, State = model.State, IsHandled = model.IsHandled }, "审核不通过");
                    break;
                case 32:
                    AddProductOperateHistory(new HotInformationModel() { InformationCode = model.InformationCode, State = model.State, IsHandled = model.IsHandled }, "测试不通过");
                    break;
                case 6:
                    AddProductOperateHistory(new HotInformationModel() { InformationCode = model.InformationCode, State = model.State, IsHandled = model.IsHandled }, "设置产品下线");
                    break;
            }
        }

        public HotInformationRemarksModels GetLastProductRemarks(HotInformationRemarksModels model)
        {
            return new HotInformationRemarkService().GetLastProductRemarks(model);
        }

        public IList<HotInformationRemarksModels> GetProductRemarksList(HotInformationRemarksModels model)
        {
            return new HotInformationRemarkService().GetProductRemarksList(model);
        }
       
        public List<HotInformationMotifModel> GetMotifModels()
        {
            return new HotInformationMotifService().GetMotifModels();
        }

        public IList<HotInformationOperateHistoryModel> SearchOperateHistorys(HotInformationOperateHistoryQModel qModel,string xmlPath)
        {
            return new HotInformationOperateHistoryService().SearchOperateHistorys(qModel, xmlPath);
        }

        /// <summary>
        /// Builds the history record from the model's current InformationCode and State, so the
        /// logged Pstate reflects whatever state the caller's model holds.
        /// </summary>
        private void AddProductOperateHistory(HotInformationModel productModel,string remarks)
        {
            new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);
            HotInformationOperateHistoryModel optinfoModel = new HotInformationOperateHistoryModel();
            optinfoModel.InformationCode = productModel.InformationCode;
            optinfoModel.Pstate = productModel.State;
            optinfoModel.Remarks = remarks;
            // Type 1 marks the entry as a product-level operation.
            optinfoModel.Type = 1;
            new HotInformationOperateHistoryService().AddOperateHistory(optinfoModel);
        }

        [TransactionAttribute]
        private void AddProductTours(HotInformationModel productModel)
        {
            TeamGroupModel tourGroupModel = null;
            // Keyed by quota date formatted with ToDateFormat, so each departure date yields one
            // tour group even when several channels have quotas for it.
            Hashtable hastable = new Hashtable();
            new ProductBaseInfoService().GetProductBaseInfoByCode(productModel);
            // The state check repeats the caller's condition; only state 5 generates tours.
            if (productModel.State == 5)
            {
                IList<HotChannelsModel> channelsList = new HotChannelsService().SearchProductChannels(new HotChannelsModel() { InformationNum = productModel.InformationCode });
                IList<HotQuotaModel> quotaList;
                if (null != channelsList)
                {
                    foreach (HotChannelsModel channelsModel in channelsList)
                    {
                        quotaList = new HotQuotaService().SearchQuotasByChannelsCode(channelsModel);
                        foreach (HotQuotaModel quotaModel in quotaList)
                        {

                            // The first quota seen for a date decides that date's group, including
                            // its minimum size; later quotas on the same date are ignored.
                            if (!hastable.Contains(quotaModel.Dates.ToDateFormat()))
                            {
                                tourGroupModel = new TeamGroupModel();
                                // The group number is the product code, an underscore and the
                                // departure date as yyMMdd; the group name is "MD", the same date
                                // digits and the product name.
                                tourGroupModel.TramNum = productModel.InformationCode + "_" + quotaModel.Dates.ToString("yyMMdd");
                                tourGroupModel.TramName = "MD" + quotaModel.Dates.ToString("yyMMdd") + productModel.InformationName;
                                tourGroupModel.ProductCode = productModel.InformationCode;
                                tourGroupModel.ProductType = productModel.Type;
                                tourGroupModel.RouteType = productModel.ProductType;
                                tourGroupModel.Departcity = productModel.Departcity;
                                tourGroupModel.ArriveCity = productModel.ArriveCity;
                                tourGroupModel.LeaveDate = quotaModel.Dates;
                                tourGroupModel.TravelDays = productModel.TravelDays;
                                tourGroupModel.MinClusteringNum = quotaModel.Mininum;
                                tourGroupModel.TramState = 0;
                                // The return date counts the departure day as day one: a 3-day
                                // trip leaving on day D returns on D + 2.
                                tourGroupModel.ComeBackDate = quotaModel.Dates.AddDays(productModel.TravelDays - 1);
                                hastable.Add(quotaModel.Dates.ToDateFormat(), tourGroupModel);

                            }
                        }
                    }
                    // Each grouped date is checked against existing tour groups for the same
                    // product and date; Hashtable gives no set order for this pass.
                    if (hastable.Count > 0)
                    {
                        foreach (DictionaryEntry de in hastable)
                        {
                            // outQModel carries the product code, date and minimum size that are
                            // pushed to every channel's quota for that date at the end of each
                            // pass.
                            HotQuotaModel outQModel = new HotQuotaModel();
                            outQModel.InformationNum = (de.Value as TeamGroupModel).ProductCode;
                            outQModel.Dates = (de.Value as TeamGroupModel).LeaveDate.Value;
                            outQModel.Mininum = (de.Value as TeamGroupModel).MinClusteringNum.Value;
                            TeamGroupModel teamGroupModel = new TeamGroupService().GetTourInfoByProductCodeAndDate(de.Value as TeamGroupModel);
                            // No existing group means the new group is inserted with state 0.
                            if (null == teamGroupModel)
                            {
                                new TeamGroupService().AddTeamGroup((de.Value as TeamGroupModel));
                            }
                            else
                            {
                                // Only an existing group whose state is exactly 0 (a null state is
                                // excluded) has its minimum size replaced by the quota's value.
                                if (teamGroupModel.TramState.GetValueOrDefault() == 0 && teamGroupModel.TramState.HasValue)
                                {
                                    outQModel.Mininum = (de.Value as TeamGroupModel).MinClusteringNum.Value;
                                    teamGroupModel.MinClusteringNum = (de.Value as TeamGroupModel).MinClusteringNum;
                                    new TeamGroupService().UpdateMinClusteringNum(teamGroupModel);
                                }
                                else
                                {
                                    // For any other group state, the stored group's minimum is
                                    // kept and written back to the quotas, so they follow the
                                    // group rather than the quota.
                                    outQModel.Mininum = teamGroupModel.MinClusteringNum.Value;
                                }
                                                               
                            }

                            // Runs for every grouped date, whether the group was just added,
                            // updated or kept, so all channels end with the same minimum for that
                            // date.
                            new HotQuotaService().UpdateProductOutDatesAllChannelsMininum(outQModel);
                            
                        }
                    }

                }
              
            }
        }
    }
}
