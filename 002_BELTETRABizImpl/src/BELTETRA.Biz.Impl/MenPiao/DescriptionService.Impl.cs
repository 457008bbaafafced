/*
 * Ticket product back office logic over one repository, `_session`, which serves the description,
 * stock, quota, suit, sight, picture and price tables through GetAll, GetById, Add and
 * SubmitChanges. Listing methods build a filtered Tkt_Description query from a DescriptionQModel.
 * They either page a projection or map every matching row. Write methods either create a row with
 * a GetSeqNo("90") code and creator stamp, or load a tracked row, edit it in place and submit. The
 * UpdateResFor… methods move counts between a ticket's stock row (Tkt_Res) and its channel quotas.
 * For a suit, they apply the same change to each child ticket listed in Tkt_SuitQuota.
 */
namespace BELTETRA.Biz.MenPiao
{
    using BELTETRA.Core;
    using BELTETRA.Model.MenPiao;
    using BELTETRA.Persistence;
    using BELTETRA.Persistence.Ticket;
    using BELTETRA.QModel.MenPiao;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data.Linq;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using BELTETRA.Core.Web;
    using BELTETRA.Core.Cache;
    using BELTETRA.Core.Tools;

    /// <summary>
    /// Biz层实现类
    /// </summary>
    public partial class DescriptionService : BaseService<DescriptionModel, Tkt_Description, int>, IDescriptionService
    {
        /// <summary>
        /// The repository is handed to BaseService. Every query and write in this class goes
        /// through `_session`, so an entity loaded here is changed simply by setting its properties
        /// and calling SubmitChanges.
        /// </summary>
        public DescriptionService(IRepository<Tkt_Description> session)
            : base(session)
        {
        }

        public PagedList<DescriptionModel> GetPagedDescriptions(DescriptionQModel qModel)
        {
            // Filters are composed onto an unexecuted IQueryable, so they run as one database
            // query when the page is read. Each filter applies only when its query-model string is
            // non-empty, and an empty query model returns every description.
            IQueryable<Tkt_Description> query = _session.GetAll();

            //指定条件
            if (!qModel.TicketCode.IsNullOrEmpty())
            {
                // TicketCode, Tags and Area use exact equality, while Name and SupplierName use
                // Contains, which matches any row whose value includes the text.
                query = query.Where(a => a.TicketCode == qModel.TicketCode);
            }

            if (!qModel.Name.IsNullOrEmpty())
            {
                query = query.Where(a => a.Name.Contains(qModel.Name));
            }

            if (!qModel.SupplierName.IsNullOrEmpty())
            {
                query = query.Where(a => a.SupplierName.Contains(qModel.SupplierName));
            }

            if (!qModel.Status.IsNullOrEmpty())
            {
                // Status, IsLow, IsSuit and TicketType arrive as strings and are compared after
                // ToInt. For example, a Status of "1" keeps only rows whose Status is 1.
                query = query.Where(a => a.Status == qModel.Status.ToInt());
            }

            //标签
            if (!qModel.Tags.IsNullOrEmpty())
            {
                query = query.Where(a => a.Tags == qModel.Tags);
            }

            //区域
            if (!qModel.AreaCode.IsNullOrEmpty() && qModel.AreaCode !="中文/拼音") 
            {
                query = query.Where(a => a.Area == qModel.AreaCode);
            }

            //上架
            if (!qModel.IsLow.IsNullOrEmpty())
            {
                query = query.Where(a => a.IsLow == qModel.IsLow.ToInt());
            }

            //套餐
            if (!qModel.IsSuit.IsNullOrEmpty() )
            {
                query = query.Where(a => a.IsSuit == qModel.IsSuit.ToInt());
            }

            //门票类型
            if (!qModel.TicketType.IsNullOrEmpty())
            {
                query = query.Where(a => a.TicketType == qModel.TicketType.ToInt());
            }

            // Ordering by CreatedDate descending happens before projection and paging, so page 1
            // holds the newest descriptions and later pages continue in that order.
            var time = query.OrderByDescending(a => a.CreatedDate);
            //投影
            Expression<Func<Tkt_Description, DescriptionModel>> selector = model => new DescriptionModel
            {
                ID = model.ID,
                Area=model.Area,
                IsSuit=model.IsSuit,
                IsLow=model.IsLow,
                Tags=model.Tags,
                Status=model.Status,
                SupplierId=model.SupplierId, 
                Name=model.Name, 
                TicketCode=model.TicketCode,
                TicketType=model.TicketType.Value,
                PaymentType=model.PaymentType,
                SupplierName=model.SupplierName,
                CreatedBy = model.CreatedBy,
                CreatedDate = model.CreatedDate.ToString(),
            
            };

            // The selector copies only the list columns. CreatedDate becomes a string and
            // TicketType is read through .Value, so long texts such as Feature or Description are
            // not loaded for the list.
            IQueryable<DescriptionModel> query1 = time.Select(selector); //time集合根据后边的选择器selector实现投影操作，在投影时可以判断
            // ToPagedList takes the page index and page size from qModel.PagedSetting and cuts
            // this ordered, projected query.
            return query1.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);

        }

        /// <summary>
        /// 根据条件查询产品信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<DescriptionModel> GetDescriptions(DescriptionQModel qModel)
        {
            // The filters match GetPagedDescriptions, but there is no ordering or projection.
            // Every matching row is loaded in full and then mapped.
            IQueryable<Tkt_Description> query = _session.GetAll();

            //指定条件,同GetPagedDescriptions
            if (!qModel.TicketCode.IsNullOrEmpty())
                query = query.Where(a => a.TicketCode == qModel.TicketCode);
            if (!qModel.Name.IsNullOrEmpty())
                query = query.Where(a => a.Name.Contains(qModel.Name));
            if (!qModel.SupplierName.IsNullOrEmpty())
                query = query.Where(a => a.SupplierName.Contains(qModel.SupplierName));
            if (!qModel.Status.IsNullOrEmpty())
                query = query.Where(a => a.Status == qModel.Status.ToInt());
            if (!qModel.Tags.IsNullOrEmpty())
                query = query.Where(a => a.Tags == qModel.Tags);
            if (!qModel.AreaCode.IsNullOrEmpty() && qModel.AreaCode != "中文/拼音")
                query = query.Where(a => a.Area == qModel.AreaCode);
            if (!qModel.IsLow.IsNullOrEmpty())
                query = query.Where(a => a.IsLow == qModel.IsLow.ToInt());
            if (!qModel.IsSuit.IsNullOrEmpty())
                query = query.Where(a => a.IsSuit == qModel.IsSuit.ToInt());
            if (!qModel.TicketType.IsNullOrEmpty())
                query = query.Where(a => a.TicketType == qModel.TicketType.ToInt());
            // ToList runs the query first, then ToMapList copies each Tkt_Description into a
            // DescriptionModel appended to the new list that is passed in.
            return query.ToList().ToMapList<Tkt_Description, DescriptionModel>((IList<DescriptionModel>)new List<DescriptionModel>());

        }

        /// <summary>
        /// 添加门票基本信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddDescription(DescriptionModel model,int type)
        {
            // A new description takes its TicketCode from GetSeqNo("90") instead of the model.
            // IsSuit comes from the type argument rather than model.IsSuit.
            Tkt_Description mode = new Tkt_Description();

            mode.TicketCode = DBTools.GetSeqNo("90");   //生产号
            mode.Name = model.Name; //产品名称
            mode.SupplierId = model.SupplierId;  //供应商Id
            mode.SupplierName = model.SupplierName; //供应商名称
            mode.Area = model.Area;  //区域
            mode.IsSuit = type;   //套餐或门票
            mode.IsHot = model.IsHot;
            mode.CreatedDate = DBTools.GetSysDate();  //创建时间
            mode.CreatedBy = GlobalContext.Current.UserInfo.Logincode; //创建人
            mode.IsLow = (int)model.IsLow;  //是否上架
            mode.TicketType = model.TicketType;  //门票类型
            mode.PaymentType = model.PaymentType;  //支付方式
            mode.Feature = model.Feature;  //产品特色
            mode.FeeIncludes = model.FeeIncludes;  //费用包含
            mode.Annunciate = model.Annunciate;  //购买须知

            mode.Service = model.Service;  //售后说明
            mode.Tags = model.Tags;  //门店标签
            mode.RecommendLvl = model.RecommendLvl;  //推荐等级
            mode.Description = model.Description;  //产品描述
            mode.Recommend = model.Recommend;  //推荐理由
            mode.BookingTips = model.BookingTips;   //预订电话

            // Every new description starts with Status 1. UpdateState is the only method here that
            // changes it later.
            mode.Status = 1;     //状态为正常
            mode.TiQianDays = model.TiQianDays.ToInt();
            mode.ReturnReward = model.ReturnReward.ToDecimal(0);
            _session.Add(mode);      //添加到集合
            _session.SubmitChanges(); //提交更改
            // The generated TicketCode is returned as an int, so callers can link sights,
            // pictures, stock and quotas to the new product.
            return mode.TicketCode.ToInt();
        }

        /// <summary>
        /// 修改门票基本信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateDescription(DescriptionModel model)
        {
            // GetById returns a tracked row, and only the fields assigned below change. Name,
            // SupplierName, TicketCode, IsSuit, Status and the Created fields keep their stored
            // values.
            Tkt_Description mode = _session.GetById(model.ID);
            mode.SupplierId = model.SupplierId;  //供应商Id
            mode.Area = model.Area;  //区域
            mode.ModifiedDate = DBTools.GetSysDate();  //修改时间
            mode.ModifiedBy = GlobalContext.Current.UserInfo.Logincode; //修改人
            mode.IsLow = (int)model.IsLow;  //是否上架
            mode.TicketType = model.TicketType;  //门票类型
            mode.PaymentType = model.PaymentType;  //支付方式
            mode.Feature = model.Feature;  //产品特色
            mode.FeeIncludes = model.FeeIncludes;  //费用包含
            mode.Annunciate = model.Annunciate;  //购买须知
            mode.Service = model.Service;  //售后说明
            mode.Tags = model.Tags;  //门店标签
            mode.RecommendLvl = model.RecommendLvl;  //推荐等级
            mode.Description = model.Description;  //产品描述
            mode.Recommend = model.Recommend;  //推荐理由
            mode.TiQianDays = model.TiQianDays.ToInt();
            mode.ReturnReward = model.ReturnReward.ToDecimal(0);
            mode.IsHot = model.IsHot;
            _session.SubmitChanges(); //提交更改
            // The TicketCode is returned, just as AddDescription does, even though this method
            // never changes it.
            return mode.TicketCode.ToInt();
        }

        #region　景点信息
       /// <summary>
       /// 添加门票景点信息
       /// </summary>
       /// <param name="sightId"></param>
       /// <param name="ticketCode"></param>
       /// <returns></returns>
        public int AddTicketSight(string sightId,string ticketCode)
        {
            // Each call inserts one more sight link without checking for an existing one. Callers
            // use IsExistsSight to decide between this method and UpdateTicketSight.
            Map_TicketSight mode = new Map_TicketSight();
            mode.SightId = sightId;  //景点编号
            mode.TicketCode = ticketCode;  //门票编号
            _session.Add<Map_TicketSight>(mode);      //添加到集合
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        /// <summary>
        /// 修改门票景点信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateTicketSight(TicketSightModel model)
        {
            // The sight link is found by ticket code alone. SingleOrDefault throws if the ticket
            // has several links, and a missing link leaves mode null before the next assignment.
            Map_TicketSight mode = _session.GetAll<Map_TicketSight>().Where(a => a.TicketCode == model.TicketCode).SingleOrDefault();  //根据门票编号查询
            // An empty SightId leaves the stored sight unchanged. The submit still runs, but it
            // has nothing to write.
            if (!model.SightId.IsNullOrEmpty())
            {
                mode.SightId = model.SightId;  //修改景点编号
            }

            _session.SubmitChanges(); //提交更改
            return 1;
        }
        #endregion
        #region　图片信息
        /// <summary>
        /// 添加门票图片信息
        /// </summary>
        /// <param name="pictureCode"></param>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        public int AddTicketPicture(string pictureCode, string ticketCode)
        {
            // Each call inserts a new picture link, so calling it twice with the same codes stores
            // two rows.
            Map_TicketPicture mode = new Map_TicketPicture();
            mode.TicketCode = ticketCode;  //门票编号
            mode.PictureCode = pictureCode;  //图片编号
            _session.Add<Map_TicketPicture>(mode);      //添加到集合
            _session.SubmitChanges(); //提交更改
            return 1;
        }
        #endregion
        #region　库存信息
        /// <summary>
        /// 添加库存信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddRes(ResModel model)
        {
            // New stock starts fully unsold: UsedAmount is 0 and Amount equals TotalAmount. A
            // total of 100 gives Amount 100.
            Tkt_Res mode = new Tkt_Res();
            mode.ResCode = DBTools.GetSeqNo("90");   //生产号
            mode.TicketCode = model.TicketCode;  //门票编码
            mode.TotalAmount = model.TotalAmount;  //总发售余量
            mode.UsedAmount = 0;  //已使用量
            mode.Amount = model.TotalAmount;  //剩余发售余量
            mode.WarnAmount = model.WarnAmount;  //库存下限预警
            mode.CreatedDate = DBTools.GetSysDate();  //创建时间
            mode.CreatedBy = GlobalContext.Current.UserInfo.Logincode; //创建人
            _session.Add<Tkt_Res>(mode);      //添加到集合
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        /// <summary>
        /// 修改库存信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateRes(ResModel model)
        {
            Tkt_Res mode = new Tkt_Res();
            // The stock row is looked up by ticket code. One Tkt_Res per ticket is expected,
            // because SingleOrDefault throws on several, and IsExistsRes reports whether one
            // exists.
            mode = _session.GetAll<Tkt_Res>().Where(a => a.TicketCode == model.TicketCode).SingleOrDefault(); 
            mode.TicketCode = model.TicketCode;  //门票编码
            mode.TotalAmount = model.TotalAmount;  //总发售余量
            // The remaining amount is recomputed from the stored UsedAmount. With a new total of
            // 100 and 30 already used, Amount becomes 70.
            mode.Amount = model.TotalAmount - mode.UsedAmount;  //剩余发售余量
            mode.WarnAmount = model.WarnAmount;  //库存下限预警
            mode.ModifiedDate = DBTools.GetSysDate();  //修改时间
            mode.ModifiedBy = GlobalContext.Current.UserInfo.Logincode; //修改人
            _session.SubmitChanges(); //提交更改
            return 1;
        }
        #endregion
       
        #region　门票套餐价格设置
        /// <summary>
        /// 添加门票套餐价格设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddSuitQuota(SuitQuotaModel model)
        {
            Tkt_SuitQuota mode = new Tkt_SuitQuota();

            // Each suit-to-child link gets its own QuotaCode. UpdateSuitQuota later finds the link
            // by that code.
            mode.QuotaCode = DBTools.GetSeqNo("90");   //生成编号
            mode.TicketCode = model.TicketCode;  //门票编码
            mode.ChildCode = model.ChildCode;  //子票编码
            mode.ProfitRatio = model.ProfitRatio;  //利润比例
            mode.CreatedDate = DBTools.GetSysDate();  //创建时间
            mode.CreatedBy = GlobalContext.Current.UserInfo.Logincode; //创建人
            _session.Add<Tkt_SuitQuota>(mode);      //添加到集合
            _session.SubmitChanges(); //提交更改
            return 1;
            
        }

        /// <summary>
        /// 修改门票套餐价格设置
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateSuitQuota(IList<SuitQuotaModel> model)
        {
            Tkt_SuitQuota mode = new Tkt_SuitQuota();

            // SubmitChanges runs inside the loop, so each item is saved on its own. An exception
            // partway through leaves the earlier ratios saved. An empty list writes nothing and
            // still returns 1.
            foreach (var items in model)
            {
                 // SingleOrDefault requires each QuotaCode to match at most one row, and an
                 // unknown code leaves mode null.
                 mode = _session.GetAll<Tkt_SuitQuota>().Where(a => a.QuotaCode == items.QuotaCode).SingleOrDefault();  //根据编号查询
            
                 mode.ProfitRatio = items.ProfitRatio;  //利润比例
                 mode.ModifiedDate = DBTools.GetSysDate();  //修改时间
                 mode.ModifiedBy = GlobalContext.Current.UserInfo.Logincode; //修改人
                 _session.SubmitChanges(); //提交更改
            }
            return 1;
        }
        #endregion
        #region　渠道出售信息
        //添加
        public int AddQuota(QuotaModel model)
        {
            Tkt_Quota mode = new Tkt_Quota();
            // A UsedAmount whose string form is empty is stored as 0. Any other value goes through
            // ToInt.
            string UsedAmount = model.UsedAmount.ToString() == "" ? "0" : model.UsedAmount.ToString();//已发售数量，去页面值作为历史数据
            mode.UsedAmount = UsedAmount.ToInt(); 
            mode.QuotaCode = DBTools.GetSeqNo("90");   //生产号
            mode.Chanel = model.Chanel;
            mode.TicketCode = model.TicketCode;
            mode.TotalAmount = model.TotalAmount;
            mode.UsedAmount = UsedAmount.ToInt();  //已使用量
            // Amount starts at the full TotalAmount whatever UsedAmount holds. UpdateQuota is
            // where the used count is subtracted from the total.
            mode.Amount = model.TotalAmount;  //不可超过总发售余量
            mode.CreatedDate = DBTools.GetSysDate();  //创建时间
            mode.CreatedBy = GlobalContext.Current.UserInfo.Logincode; //创建人
            _session.Add<Tkt_Quota>(mode);      //添加到集合
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        /// <summary>
        /// 修改渠道出售信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateQuota(QuotaModel model)
        {
            Tkt_Quota mode = new Tkt_Quota();
            string UsedAmount = model.UsedAmount.ToString() == "" ? "0" : model.UsedAmount.ToString();//已发售数量，去页面值作为历史数据
            // A channel quota is identified by the ticket code and channel pair. IsExistsQuota
            // checks the same pair, so callers can choose between AddQuota and this method.
            mode = _session.GetAll<Tkt_Quota>().Where(a => a.TicketCode == model.TicketCode && a.Chanel == model.Chanel).SingleOrDefault();  //根据门票编号和渠道查询
            mode.TotalAmount = model.TotalAmount;
            mode.UsedAmount = UsedAmount.ToInt(); 
            // With a total of 100 and a page UsedAmount of "40", the stored Amount becomes 60.
            mode.Amount = model.TotalAmount - mode.UsedAmount;
            mode.ModifiedDate = DBTools.GetSysDate();  //修改时间
            mode.ModifiedBy = GlobalContext.Current.UserInfo.Logincode; //修改人
            _session.SubmitChanges(); //提交更改
            return 1;
        }
        #endregion

        public bool IsExistsRes(string ticketCode)
        {
            // FirstOrDefault only tests for existence, so it does not throw when several rows
            // share the ticket code. The same holds for the other IsExists checks except
            // IsExistsPrice.
            Tkt_Res items = _session.GetAll<Tkt_Res>().Where(a => a.TicketCode == ticketCode).FirstOrDefault();   //是否为空
            if (items == null)
            {
                return false;
            }

            return true;
        }

        public bool IsExistsQuota(string ticketCode,int chanel)
        {
            Tkt_Quota items = _session.GetAll<Tkt_Quota>().Where(a => a.TicketCode == ticketCode && a.Chanel == chanel).FirstOrDefault();   //是否为空
            if (items == null)
            {
                return false;
            }

            return true;
        }

        public bool IsExistsSight(string ticketCode)
        {
            Map_TicketSight items = _session.GetAll<Map_TicketSight>().Where(a => a.TicketCode == ticketCode).FirstOrDefault();   //是否为空
            if (items == null)
            {
                return false;
            }

            return true;
        }

        public bool IsExistsPicture(string ticketCode)
        {
            Map_TicketPicture items = _session.GetAll<Map_TicketPicture>().Where(a => a.TicketCode == ticketCode).FirstOrDefault();   //是否为空
            if (items == null)
            {
                return false;
            }

            return true;
        }

        public bool IsExistsPrice(string ticketCode, int chanel)
        {
            // This finds the quota code for this ticket and channel. If there is no quota,
            // QuotaCode is null and the price lookup below finds nothing.
            string QuotaCode = _session.GetAll<Tkt_Quota>().Where(a => a.TicketCode == ticketCode && a.Chanel == chanel).Select(a=>a.QuotaCode).SingleOrDefault();   //根据门票编号和渠道查询quotacode
            // The price date is compared by year, month and day against DateTime.Now, so the time
            // of day is ignored. More than one price row for today makes SingleOrDefault throw.
            Tkt_Price items = _session.GetAll<Tkt_Price>().Where(a => a.QuotaCode == QuotaCode && a.Date.Value.Year == DateTime.Now.Year && a.Date.Value.Month == DateTime.Now.Month && a.Date.Value.Day == DateTime.Now.Day).SingleOrDefault();  //是否为空
            if (items == null)
            {
                return false;
            }

            return true;
        }

        public bool IsExistsSuitQuota(string ticketCode)
        {
            // The ProfitRatio list is loaded only so its count can be taken. Any suit link for the
            // ticket, whatever its ratio, makes the result true.
            List<decimal?> items = _session.GetAll<Tkt_SuitQuota>().Where(a => a.TicketCode == ticketCode).Select(a => a.ProfitRatio).ToList();   //是否为空
            if (items.Count == 0)
            {
                return false;
            }

            return true;
        }

        public int UpdateState(string ticketCode, int Status)
        {
            // The description must exist and be unique for the ticket code, otherwise
            // SingleOrDefault throws or items is null.
            Tkt_Description items = _session.GetAll<Tkt_Description>().Where(a => a.TicketCode == ticketCode).SingleOrDefault();  //根据门票编号查询
            items.Status = Status;  //修改
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        public bool IsCheckProducts(string ticketCode)
        {
            // This collects the child ticket codes of a suit. The Contains on the next line
            // matches child descriptions against this in-memory list.
            List<string> childCodes = _session.GetAll<Tkt_SuitQuota>().Where(a => a.TicketCode == ticketCode).Select(a => a.ChildCode).ToList();
            List<Tkt_Description> childStatus = _session.GetAll<Tkt_Description>().Where(a => childCodes.Contains(a.TicketCode) && a.Status != 3).ToList();
            // The result is false as soon as any child has a Status other than 3. It is true when
            // all children have Status 3 or the suit has no children.
            if (childStatus.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 产品名称验证
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckNameIsExists(string value)
        {
            // Only the incoming value is trimmed, and stored names must equal it exactly. All
            // matching rows are loaded just to count them.
            var list = _session.GetAll().Where(a => a.Name == value.ToTrim());
            if (list.ToList().Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据编号，验证产品是单票还是套餐
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <returns></returns>
        public bool CheckProduct(string ticketCode)
        {
            // IsSuit is an int, so when no row matches, SingleOrDefault yields 0 and an unknown
            // ticket code is reported the same as a single ticket.
            int IsSuit = _session.GetAll().Where(a => a.TicketCode == ticketCode).Select(a => a.IsSuit).SingleOrDefault();
            if (IsSuit == 0)
            {
                return true;//单票
            }
            return false;//套票

        }

        public int UpdateResForAddQuota(string ticketCode,int quotaUsedAmount)
        {
            Tkt_Res mode = _session.GetAll<Tkt_Res>().Where(a => a.TicketCode == ticketCode).SingleOrDefault();
            // quotaUsedAmount moves from Amount to UsedAmount, so their sum stays the same. With
            // used 30, amount 70 and 20 added, the result is used 50, amount 70-20=50.
            mode.UsedAmount = mode.UsedAmount + quotaUsedAmount;
            mode.Amount = mode.Amount - quotaUsedAmount;
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        public int UpdateResForUpdateQuota(string ticketCode,int quotaUsedAmount,int chanel)
        {
            Tkt_Res mode = _session.GetAll<Tkt_Res>().Where(a => a.TicketCode == ticketCode).SingleOrDefault();
            // This reads the quota total as stored now. If UpdateQuota has already submitted the
            // new total, that new value is what gets reversed below.
            int? totalAmount = _session.GetAll<Tkt_Quota>().Where(a => a.TicketCode == ticketCode && a.Chanel == chanel).Select(a => a.TotalAmount).SingleOrDefault();
            // The old quota total is given back and the new amount is charged. With used 50,
            // amount 50, stored total 20 and new 30, the result is used 60, amount 40. If no quota
            // row exists, totalAmount is null and the lifted arithmetic stores null in both
            // fields.
            mode.UsedAmount = (mode.UsedAmount + quotaUsedAmount)-totalAmount;
            mode.Amount = (mode.Amount - quotaUsedAmount)+totalAmount;
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        /// <summary>
        /// 保存套票时更新销售余量
        /// </summary>
        /// <param name="ticketCode"></param>
        /// <param name="quotaUsedAmount"></param>
        /// <returns></returns>
        public int UpdateResForAddTicketQuota(string ticketCode, int quotaUsedAmount)
        {
            // The suit itself holds no stock, so its sale is charged to each child ticket's
            // Tkt_Res row. Children without a stock row are not matched and are skipped.
            List<string> childCodes = _session.GetAll<Tkt_SuitQuota>().Where(a => a.TicketCode == ticketCode).Select(a => a.ChildCode).ToList();
            List<Tkt_Res> modes = _session.GetAll<Tkt_Res>().Where(a => childCodes.Contains(a.TicketCode)).ToList();
            foreach (var mode in modes)
            {
                mode.UsedAmount = mode.UsedAmount + quotaUsedAmount;
                mode.Amount = mode.Amount - quotaUsedAmount;
            }
           
            // A single submit saves every child's change together after the loop.
            _session.SubmitChanges(); //提交更改
            return 1;
        }

        public int UpdateResForUpdateTicketQuota(string ticketCode, int quotaUsedAmount, int chanel)
        {
            List<string> childCodes = _session.GetAll<Tkt_SuitQuota>().Where(a => a.TicketCode == ticketCode).Select(a => a.ChildCode).ToList();
            // The suit's own channel quota total for this channel is read and applied in full to
            // each child, just as UpdateResForUpdateQuota does for a single ticket.
            int? totalAmount = _session.GetAll<Tkt_Quota>().Where(a => a.TicketCode == ticketCode && a.Chanel == chanel).Select(a => a.TotalAmount).SingleOrDefault();
            List<Tkt_Res> modes = _session.GetAll<Tkt_Res>().Where(a => childCodes.Contains(a.TicketCode)).ToList();
            foreach (var mode in modes)
            {
                // Every child gets the same shift. With a stored total of 10 and a new amount of
                // 15, each child's UsedAmount rises by 5 and its Amount falls by 5.
                mode.UsedAmount = (mode.UsedAmount + quotaUsedAmount) - totalAmount;
                mode.Amount = (mode.Amount - quotaUsedAmount) + totalAmount;
            }

            _session.SubmitChanges(); //提交更改
            return 1;
        }

    }
}
