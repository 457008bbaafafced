/*
 * Manages hotel records and the flags that move a hotel from creation through review to approval,
 * using the repository `_session` supplied to the `BaseService` base. AddHotel stamps the creator,
 * draws a hotel code that no stored hotel has yet, copies the model's fields and sets the state to
 * NoAdded. AddHotelTans then saves the hotel and creates one add-state row, one honour row and one
 * recommend row keyed by its `HotelId`. Per-hotel add-state and check-state rows hold 0/1 flags
 * that GetState and GetCheckState fold into `Hotel.State`; UpdateHotelCheckState sets one check
 * flag by name, and UpdateCheckState resets them. The query methods project `Hotel` rows into
 * `HotelModel` with only the fields each caller reads.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using CommonServiceLocator;
using BELTETRA.Biz.System;
using BELTETRA.Model.Hotel;
using BELTETRA.Core;
using BELTETRA.QModel.Hotel;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.QModel;
using BELTETRA.Core.Web;
using BELTETRA.Model.Other;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店相关接口
    /// </summary>
    public partial class HotelService : BaseService<HotelModel, BELTETRA.Persistence.Hotel, Int32>, IHotelService
    {
        /// <summary>
        /// 创建类型为<see cref="HotelService"/>的新实例。
        /// </summary>
        /// <param name="session">数据库访问接口</param>
        public HotelService(IRepository<BELTETRA.Persistence.Hotel> session)
            : base(session)
        {
        }

        #region 酒店查询
        /// <summary>
        /// 查询酒店信息
        /// </summary>
        /// <param name="HotelQ">酒店查询参数实体</param>
        /// <returns>返回符合查询条件的酒店信息数据集</returns>
        public PagedList<HotelModel> SearchHotel(HotelQModel HotelQ = null)
        {
            // The projection fills only id, name, code and state, so the other `HotelModel` fields
            // on listed items keep their defaults.
            var HotelListT = _session.GetAll<BELTETRA.Persistence.Hotel>()
                           .Select(a => new HotelModel()
                           {
                               HotelId = a.HotelId,
                               HotelName = a.HotelName,
                               HotelCode = a.HotelCode,
                               State = a.State
                           });

            // With no query object there is no state filter and the page index comes from a fresh
            // `HotelQModel`; the page size is fixed at 10 whatever `PagedSetting` holds.
            if (HotelQ != null)
            {
                // A non-null query always filters by its `State`, even when the caller left it
                // unset, so only hotels whose state equals that value are listed.
                HotelListT = HotelListT.Where(a => a.State == HotelQ.State);
            }
            //执行查询
            var Hotelist = HotelListT.ToPagedList((HotelQ ?? new HotelQModel()).PagedSetting.PagedIndex, 10);

            // The result is one page of up to 10 items, not the whole matching set.
            return Hotelist;
        }
        #endregion

        #region 添加酒店
        /// <summary>
        /// 添加酒店数据
        /// </summary>
        /// <param name="HotelModle">酒店实体Model</param>
        /// <returns>返回新增酒店ID</returns>
        public int AddHotel(HotelModel HotelModle)
        {
                    // The new hotel is built in memory first; nothing is written until
                    // AddHotelTans.
                    BELTETRA.Persistence.Hotel Hotel = new Persistence.Hotel();
                    // Creator and modifier are both the current login, and both times come from
                    // the database clock, so a new row starts with matching create and modify
                    // stamps.
                    Hotel.CreateBy = GlobalContext.Current.UserInfo.LoginId;
                    Hotel.CreateTime = BELTETRA.Core.DBTools.GetSysDate();
                    Hotel.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
                    Hotel.ModifiedTime = BELTETRA.Core.DBTools.GetSysDate();
                    // CheckRoomCode returns a code that no stored hotel holds, comparing trimmed
                    // stored codes.
                    Hotel.HotelCode = CheckRoomCode();//编列码
                    //赋值model到entity，删除无关项
                    ConvertHotelModelToEntity(HotelModle, Hotel);
                    //酒店的添加状态是未添加
                    HotelAddStateInfo HotelStateInfo = new HotelAddStateInfo();
                    // ConvertHotelModelToEntity does not touch `State`, `HotelCode` or the
                    // create/modify stamps, so the values set here stay; the model's own `State`
                    // and `HotelCode` are ignored.
                    Hotel.State = HotelStateInfo.NoAdded;
                    // The new hotel's id comes back from AddHotelTans after the child rows are
                    // added.
                    return AddHotelTans(Hotel);
        }

        [TransactionAttribute]
        private int AddHotelTans(BELTETRA.Persistence.Hotel Hotel)
        {
            // The hotel is submitted before its `HotelId` is read, so the child rows below take
            // the key the hotel holds after saving.
            _session.Add<BELTETRA.Persistence.Hotel>(Hotel);
            _session.SubmitChanges();

            // Only `HotelBaseInfo`, `Quota`, `Price` and `Supplier` are set here. GetState tests a
            // different set of seven flags, which includes `HotelBaseInfo` but not `Quota`,
            // `Price` or `Supplier`.
            BELTETRA.Persistence.HotelAddState HotelState = new Persistence.HotelAddState();
            HotelState.HotelId = Hotel.HotelId;
            HotelState.HotelBaseInfo = 1;
            HotelState.Quota = 1;
            HotelState.Price = 1;
            HotelState.Supplier = 1;
            // The add-state row is only queued here; the next SubmitChanges on `_session`, inside
            // AddHotelHonour, is the one that follows it.
            _session.Add<BELTETRA.Persistence.HotelAddState>(HotelState);

            //添加酒店诚信体系
            HotelHonourModel model = new HotelHonourModel();
            // A new hotel's honour record starts at level 1 with a score of 100.
            model.HotelHonourLevel = 1;
            model.HotelScores=100;
            model.HotelId = Hotel.HotelId;
            // AddHotelHonour submits on its own, so the honour row is written before the recommend
            // row.
            AddHotelHonour(model);
            HotelRecommendModel modelRecommend = new HotelRecommendModel();
            modelRecommend.HotelId = Hotel.HotelId;
            // Recommend class starts at 0 for every new hotel.
            modelRecommend.HotelClass = 0;
            AddHotelRecommend(modelRecommend);
            // The id returned is the one read after the first submit, the same value the three
            // child rows carry.
            return Hotel.HotelId;
        }

        /// <summary>
        /// 添加酒店推荐等级
        /// </summary>
        /// <param name="model"></param>
        public void AddHotelRecommend(HotelRecommendModel model)
        {
            // The row carries just the hotel id and class from the model; any other fields of the
            // model are not copied.
            BELTETRA.Persistence.HotelRecommend Hotel = new Persistence.HotelRecommend();
            Hotel.HotelId = model.HotelId;
            Hotel.HotelClass = model.HotelClass;
            _session.Add<BELTETRA.Persistence.HotelRecommend>(Hotel);
            // Submits at once, so any other changes pending on `_session` are written too.
            _session.SubmitChanges();
        }
        /// <summary>
        /// 添加酒店诚信体系
        /// </summary>
        /// <param name="model"></param>
        public void AddHotelHonour(HotelHonourModel model)
        {
            // Copies level, hotel id and score; called from AddHotelTans with level 1 and score
            // 100.
            BELTETRA.Persistence.HotelHonour Hotel = new Persistence.HotelHonour();
            Hotel.HotelHonourLevel = model.HotelHonourLevel;
            Hotel.HotelId = model.HotelId;
            Hotel.HotelScores = model.HotelScores;
            _session.Add<BELTETRA.Persistence.HotelHonour>(Hotel);
            // Like AddHotelRecommend, this submit writes every change pending on the shared
            // session, not just this row.
            _session.SubmitChanges();
        }
        /// <summary>
        /// 检查编列码是否重复
        /// </summary>
        /// <returns>编列码</returns>
        public string CheckRoomCode()
        {
            // Each call draws a new code from ValidateCode and checks it against the stored hotel
            // codes.
            string strRandom = ValidateCode.CreateCodeString();//生成编列码
            //检查编列码是否存在
            if (!CheckDataIsExistsCode(strRandom))
            {
                // A code that no hotel holds is returned at once.
                return strRandom;
            }
            else
            {
                // On a clash the method calls itself for a fresh code, so a code drawn twice costs
                // two database checks; it returns only once a free code is found.
                strRandom = CheckRoomCode();
            }
            return strRandom;
        }
        /// <summary>
        /// 检查编列码是否重复
        /// </summary>
        /// <param name="HotelCode">编列码</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public bool CheckDataIsExistsCode(string HotelCode)
        {
            // Without a filter this query covers every hotel, which matters for the empty-argument
            // case below.
            IQueryable<BELTETRA.Persistence.Hotel> HotelList;
            HotelList = _session.GetAll();
            if (!string.IsNullOrEmpty(HotelCode))
            {
                // Stored codes are trimmed but the argument is not, so a stored "AB12 " matches
                // "AB12" while an argument " AB12" matches nothing.
                HotelList = HotelList.Where(a => a.HotelCode.Trim() == HotelCode);
            }

            // A null or empty code skips the filter, so the answer is true whenever the table
            // holds any hotel at all. `ToList` loads every matching row only to count them.
            if (HotelList.ToList().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true when at least one `HotelSupplier` row carries the query's `LoginId`; the
        /// supplier ids are loaded but only their count is used.
        /// </summary>
        public bool  IsSupplier(HotelQModel hotelQ)
        {
             
            //根据登录人id查询商家id，

            ServiceLocator.Current.GetInstance<IAuthoritySupplierService>();

            // A null `hotelQ` is dereferenced here, so callers must pass a query object with
            // `LoginId` set.
            var list = _session.GetAll<BELTETRA.Persistence.HotelSupplier>().Where(a => a.LoginId == hotelQ.LoginId).Select(a => a.SupplierId).ToList();
            if (list.Count > 0) { return true; }
            else { return false; }
        }
        #endregion

        #region 修改酒店
        /// <summary>
        /// 更改酒店信息
        /// </summary>
        /// <param name="hotel">酒店实体</param>
        public void ModifyHotel(HotelModel hotel)
        {
                // `GetById` loads the tracked entity, so the assignments below are written by the
                // submit at the end.
                BELTETRA.Persistence.Hotel Hotel = _session.GetById(hotel.HotelId);
                // Only the modify stamps change; `CreateBy`, `CreateTime`, `HotelCode` and `State`
                // keep their stored values.
                Hotel.ModifiedBy =GlobalContext.Current.UserInfo.LoginId;
                Hotel.ModifiedTime = BELTETRA.Core.DBTools.GetSysDate();
                // Every field the converter copies is overwritten from the model, so a field left
                // empty in the model replaces the stored value.
                ConvertHotelModelToEntity(hotel, Hotel);
                
                _session.SubmitChanges();
        }
        /// <summary>
        /// 检查名称是否重复
        /// </summary>
        /// <param name="HotelName">酒店名称</param>
        /// <param name="type">类型，HotelName为酒店名称验证</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public bool CheckDataIsExists(string HotelName,string type)
        {
            IQueryable<BELTETRA.Persistence.Hotel> HotelList;
         
            HotelList = _session.GetAll();
            // The name filter applies only when `type` is exactly "HotelName" and the name is
            // non-empty; any other type or a blank name leaves the query unfiltered.
            if (HotelName!=null&&type == "HotelName"&&!string.IsNullOrEmpty(HotelName))
            {
                // Stored names are trimmed and the argument is not, so "Grand" matches a stored
                // "Grand " but not the reverse.
                HotelList = HotelList.Where(a => a.HotelName.Trim() == HotelName);
            }

            // When no filter was applied this returns true whenever any hotel exists, whatever
            // name was passed.
            if (HotelList.ToList().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 参数转换
        /// </summary>
        /// <param name="HotelModel"></param>
        /// <param name="Hotel"></param>
        private void ConvertHotelModelToEntity(HotelModel HotelModel, BELTETRA.Persistence.Hotel Hotel)
        {
            // Copies the editable fields from model to entity. It never sets `HotelId`,
            // `HotelCode`, `State` or the create/modify stamps, which AddHotel and ModifyHotel
            // handle themselves.
            Hotel.Address = HotelModel.Address; 		    //酒店地址
            Hotel.AuditingBy = HotelModel.AuditingBy;//审批人
            Hotel.AuditingTime = HotelModel.AuditingTime; 	//审批时间
            Hotel.CityId = HotelModel.CityId; 				        //市编码
            Hotel.EAddress = HotelModel.EAddress; 					//酒店英文地址
            Hotel.EarliestTimeGoHotel = HotelModel.EarliestTimeGoHotel; 	//最早入住时间
            Hotel.Fax = HotelModel.Fax; 					//传真号码
            Hotel.FitMentDate = HotelModel.FitMentDate; 			        //装修日期
            Hotel.Floors = HotelModel.Floors;  				    //楼层数
            Hotel.HighPrice = HotelModel.HighPrice; 
            Hotel.HotelEName = HotelModel.HotelEName;//酒店英文简码
            Hotel.HotelGroupId = HotelModel.HotelGroupId;//酒店集团
            Hotel.HotelName = HotelModel.HotelName;//酒店名称
            Hotel.HotelType = HotelModel.HotelType;//酒店类型
            Hotel.Introduction = HotelModel.Introduction;//酒店简介
            Hotel.IsCheck = HotelModel.IsCheck;// 是否认证
            Hotel.IsValid = HotelModel.IsValid;//是否有效
            Hotel.LastTimeGoHotel = HotelModel.LastTimeGoHotel;//最晚离店时间
            Hotel.LowPrice = HotelModel.LowPrice;//低价
            Hotel.OpenDate = HotelModel.OpenDate;//开业日期
            Hotel.PaymentTime = HotelModel.PaymentTime;//支付时间
            Hotel.PayMentType = HotelModel.PayMentType;//支付方式
            // `PayMentType` and `PayMode` are two separate columns, each copied from its own model
            // property.
            Hotel.PayMode = HotelModel.PayMode;//支付方式
            Hotel.PositionOfRemark = HotelModel.PositionOfRemark;
            Hotel.RankCode = HotelModel.RankCode;//酒店等级
            Hotel.RoomQuantity = HotelModel.RoomQuantity;//房间数
            Hotel.SupplierId = HotelModel.SupplierId;//商家ID
            Hotel.Telephone = HotelModel.Telephone;//电话
            Hotel.Register = HotelModel.Register;
            Hotel.Remark = HotelModel.Remark;//备注
        }
        #endregion

        #region 酒店查询
        /// <summary>
        /// 获取酒店信息
        /// </summary>
        /// <param name="id">酒店ID</param>
        /// <returns>返回酒店数据集</returns>
        public HotelModel GetHotelById(Int32 id) {
            // Only id, name, address, telephone and fax are projected; callers needing other
            // fields must use GetHotelBySupplierId or query the entity.
            var HotelListT = _session.GetAll<BELTETRA.Persistence.Hotel>().Where(a => a.HotelId == id)
                           .Select(a => new HotelModel()
                           {
                               HotelId = a.HotelId,
                               HotelName = a.HotelName,
                               Address = a.Address,
                               Telephone =a.Telephone,
                               Fax = a.Fax
                           });

            // `SingleOrDefault` gives null when no hotel has this id and throws if more than one
            // row matches.
            var Hotel = HotelListT.SingleOrDefault();
            return Hotel;
        }
        /// <summary>
        /// 获取酒店列表
        /// </summary>
        /// <returns>返回酒店数据集</returns>
        public IQueryable<HotelModel> GetHotelList()
        {
            // The query is returned unexecuted, so callers can add filters or paging that run in
            // the database; only id and name are filled.
            var HotelListT = _session.GetAll<BELTETRA.Persistence.Hotel>()
                           .Select(a => new HotelModel()
                           {
                               HotelId= a.HotelId,
                               HotelName=a.HotelName
                           });
            return HotelListT;
        }

        /// <summary>
        /// 根据酒店名称获取酒店信息
        /// </summary>
        /// <param name="name">酒店名称</param>
        /// <returns>返回酒店数据集</returns>
        public HotelModel GetHotelByName(string name)
        {
            // Unlike CheckDataIsExists, this match is exact, with no trimming of the stored name.
            var HotelListT = _session.GetAll<BELTETRA.Persistence.Hotel>().Where(a => a.HotelName == name)
                           .Select(a => new HotelModel()
                           {
                               HotelId = a.HotelId,
                               HotelName = a.HotelName
                           });
            // The query runs once for the count and again for the first item; several hotels with
            // the same name yield whichever row the database returns first.
            if (HotelListT.ToList().Count > 0)
            {
                return HotelListT.ToList()[0];
            }
            // Null signals that no hotel has exactly this name.
            return null;
        }
        #endregion

        #region 修改价格
        /// <summary>
        /// 更新该酒店的最低价最高价
        /// </summary>
        /// <param name="minPrice">最低价</param>
        /// <param name="maxPrice">最高价</param>
        /// <param name="hotelId">酒店id</param>
        public void UpdatePrice(decimal minPrice, decimal maxPrice, int hotelId)
        {
            // The batch update touches only the rows matched here and sets just `LowPrice` and
            // `HighPrice`; modify stamps are not changed.
            var temp = _session.GetAll<BELTETRA.Persistence.Hotel>().Where(a => a.HotelId == hotelId);
            _session.UpdateBatch(temp, _ =>
               new BELTETRA.Persistence.Hotel
               {
                   LowPrice = minPrice,
                   HighPrice = maxPrice
               });
           
        }

        #endregion

        #region 去创建-添加状态
        /// <summary>
        /// 获取酒店添加状态
        /// </summary>
        /// <param name="HotelId">酒店ID</param>
        /// <returns>返回实体</returns>
        public HotelAddStateModel GetHotelAddState(int HotelId)
        {
            // All nine add-state flags except `Supplier` are mapped; null comes back when the
            // hotel has no add-state row.
            var Hotel = _session.GetAll<BELTETRA.Persistence.HotelAddState>()
                       .Where(a => a.HotelId == HotelId)
                       .Select(a => new HotelAddStateModel()
                       {
                           HotelBaseInfo = a.HotelBaseInfo,
                           Truffic = a.Truffic,
                           Visa = a.Visa,
                           Facility = a.Facility,
                           Picture = a.Picture,
                           Quota = a.Quota,
                           Price = a.Price,
                           RoomType =a.RoomType,
                           ServiceItem=a.ServiceItem
                           
                       });
            // Throws if a hotel has more than one add-state row.
            return Hotel.SingleOrDefault();
        }

        /// <summary>
        /// 根据添加状态更新酒店状态
        /// </summary>
        /// <param name="HotelId">酒店ID</param>
        public void GetState(int HotelId)
        {
            // The hotel's add-state row is read into a model; the null check is skipped, so the
            // hotel must already have one.
            var Hotel = _session.GetAll<BELTETRA.Persistence.HotelAddState>()
                       .Where(a => a.HotelId == HotelId)
                       .Select(a => new HotelAddStateModel()
                       {
                           HotelBaseInfo = a.HotelBaseInfo,
                           Truffic = a.Truffic,
                           Visa = a.Visa,
                           Facility = a.Facility,
                           Picture = a.Picture,
                           Quota = a.Quota,
                           Price = a.Price,
                           RoomType = a.RoomType,
                           ServiceItem = a.ServiceItem
                       }).SingleOrDefault();
            // Only `HotelId` and `State` are filled, which is all UpdateHotelState and
            // HotelCheckState read.
            HotelModel model = new HotelModel();
            model.HotelId = HotelId;
            HotelAddStateInfo stateInfo = new HotelAddStateInfo();
            // All seven of `Facility`, `HotelBaseInfo`, `Truffic`, `Visa`, `RoomType`,
            // `ServiceItem` and `Picture` must be 1; `Quota` and `Price` are read but play no part
            // in this test.
            if (Hotel.Facility == 1 && Hotel.HotelBaseInfo == 1 && Hotel.Truffic == 1 && Hotel.Visa == 1 && Hotel.RoomType == 1 && Hotel.ServiceItem == 1 && Hotel.Picture == 1)
            {
                // A complete hotel moves to NoAudit, but only through HotelCheckState, which also
                // creates the check-state row.
                model.State = stateInfo.NoAudit;//未审核，提交待审核
                // When a check-state row already exists, neither branch below runs, so the hotel's
                // state is left as it was and nothing is written.
                if (!HotelCheckIsExists(HotelId))
                {
                    //当审核状态表没有数据的时候，添加数据
                    HotelCheckState(model);
                    return;
                }
            }
            else
            {
                // Any flag other than 1, for example `Picture` = 0 with the rest at 1, sends the
                // hotel back to NoAdded.
                model.State = stateInfo.NoAdded;//未添加，提交待添加
                UpdateHotelState(model);
            }
        }

        /// <summary>
        /// 根据审核状态更新酒店状态
        /// </summary>
        /// <param name="HotelId">酒店ID</param>
        public void GetCheckState(int HotelId)
        {
            // Reads the hotel's check-state row; like GetState it expects one to exist.
            var Hotel = _session.GetAll<BELTETRA.Persistence.HotelCheckState>()
                       .Where(a => a.HotelId == HotelId)
                       .Select(a => new HotelCheckStateModel()
                       {
                           HotelBaseInfo = a.HotelBaseInfo,
                           Truffic = a.Truffic,
                           Visa = a.Visa,
                           Facility = a.Facility,
                           Picture = a.Picture,
                           Quota = a.Quota,
                           Price = a.Price,
                           RoomType = a.RoomType,
                           ServiceItem = a.ServiceItem
                       }).SingleOrDefault();
            HotelModel model = new HotelModel();
            model.HotelId = HotelId;
            HotelAddStateInfo stateInfo = new HotelAddStateInfo();
            // The order of tests matters: all seven flags at 1 gives AuditTrue, otherwise any flag
            // at 0 gives NoAudit, and only then does AuditFalse apply.
            if (Hotel.Facility == 1 && Hotel.HotelBaseInfo == 1 && Hotel.Truffic == 1 && Hotel.Visa == 1 && Hotel.RoomType == 1 && Hotel.ServiceItem == 1 && Hotel.Picture == 1)
            {
                model.State = stateInfo.AuditTrue;//审核真
            }
            else if (Hotel.Facility == 0 || Hotel.HotelBaseInfo == 0 || Hotel.Truffic == 0 || Hotel.Visa == 0 || Hotel.RoomType == 0 || Hotel.ServiceItem == 0 || Hotel.Picture == 0)
            {
                // Example: `Picture` = 2 and `Visa` = 0 lands here, because the test for 0 runs
                // before the fallback.
                model.State = stateInfo.NoAudit;//未审核，提交待审核
            }
            else
            {
                // Reached only when no flag is 0 and at least one is not 1, for example `Picture`
                // = 2 with the rest at 1.
                model.State = stateInfo.AuditFalse;//审核假 
            }

            // Unlike GetState, this always writes a state to the hotel.
            UpdateHotelState(model);
        }
        /// <summary>
        /// 更新下为未审核状态
        /// </summary>
        /// <param name="HotelId">酒店ID</param>
        public void UpdateCheckState(int HotelId)
        {
            // Every check-state row for the hotel is reset; with no rows the submit below writes
            // nothing.
            var airTransportinfo = _session.GetAll<BELTETRA.Persistence.HotelCheckState>().Where(a => a.HotelId == HotelId).ToList();
            foreach (var item in airTransportinfo)
            {
                // The seven reviewed flags go to 0 while `Quota`, `Price` and `Supplier` go to 1,
                // so a following GetCheckState yields NoAudit.
                item.HotelBaseInfo = 0;
                item.Truffic = 0;
                item.Visa = 0;
                item.Facility = 0;
                item.Picture = 0;
                item.Quota = 1;
                item.Price = 1;
                item.Supplier = 1;
                item.RoomType = 0;
                item.ServiceItem = 0;
            }
            // One submit writes all reset rows together.
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改酒店的添加状态
        /// </summary>
        /// <param name="HotelModel">添加状态实体Model</param>
        public void UpdateHotelState(HotelModel HotelModel)
        {
            // Only `State` is written; the modify stamps are left alone.
            BELTETRA.Persistence.Hotel Hotel = _session.GetById(HotelModel.HotelId);
            Hotel.State = HotelModel.State;
            _session.SubmitChanges();
        }
        /// <summary>
        /// 新增审核状态表
        /// </summary>
        /// <param name="HotelModel">添加状态实体Model</param>
        [TransactionAttribute]
        public void HotelCheckState(HotelModel HotelModel)
        {
            //更新酒店状态
            var list = _session.GetAll<BELTETRA.Persistence.Hotel>().Where(a => a.HotelId == HotelModel.HotelId).ToList();
            // Sets the state on every hotel row with this id.
            foreach (var item in list)
            {
                item.State = HotelModel.State;
            }
            //添加审核状态
            BELTETRA.Persistence.HotelCheckState Hotelfore = new Persistence.HotelCheckState();
            // The new check-state row starts with `Supplier`, `Quota` and `Price` at 1 and the
            // seven flags that GetCheckState tests left unset.
            Hotelfore.HotelId = HotelModel.HotelId;
            Hotelfore.Supplier = 1;
            Hotelfore.Quota = 1;
            Hotelfore.Price = 1;
            _session.Add<BELTETRA.Persistence.HotelCheckState>(Hotelfore);

            // This single submit writes both the state change and the new row.
            _session.SubmitChanges();
        }

        /// <summary>
        /// 检查酒店审核状态表是否存在
        /// </summary>
        /// <param name="HotelId">酒店ID</param>
        /// <returns>真假</returns>
        public bool HotelCheckIsExists(int HotelId)
        {
            // Returns true if any check-state row exists for the hotel; GetState uses it to avoid
            // creating a second row.
            var Hotel = _session.GetAll<BELTETRA.Persistence.HotelCheckState>();
            Hotel = Hotel.Where(a => a.HotelId == HotelId);
            // `ToList` loads the matching rows only to count them.
            if (Hotel.ToList().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获取酒店审核状态
        /// </summary>
        /// <param name="HotelId">酒店ID</param>
        /// <returns>审核状态实体</returns>
        public HotelCheckStateModel GetHotelCheckStateById(int HotelId)
        {
            // Maps the seven reviewed flags but not `Quota` or `Price`; null when no row exists,
            // and throws if there are several.
            var Hotel = _session.GetAll<BELTETRA.Persistence.HotelCheckState>()
                       .Where(a => a.HotelId == HotelId)
                       .Select(a => new HotelCheckStateModel()
                       {
                           HotelBaseInfo = a.HotelBaseInfo,
                           Truffic = a.Truffic,
                           Visa = a.Visa,
                           Facility = a.Facility,
                           Picture = a.Picture,
                           RoomType = a.RoomType,
                           ServiceItem = a.ServiceItem
                           
                       });
            return Hotel.SingleOrDefault();
        }

        /// <summary>
        /// 修改酒店审核状态表
        /// </summary>
        /// <param name="HotelModel">审核状态实体Model</param>
        /// <returns>返回酒店ID</returns>
        public int UpdateHotelCheckState(HotelCheckStateModel HotelModel)
        {

                // Every check-state row for the hotel gets the same update; with no rows nothing
                // changes, and the model's id is still returned.
                var list = _session.GetAll<BELTETRA.Persistence.HotelCheckState>().Where(a => a.HotelId == HotelModel.HotelId).ToList();
                foreach (var item in list)
                {
                    // `ProjectName` picks the single flag to set from `CheckState`. Example:
                    // "Picture" with `CheckState` 1 sets only `Picture` to 1.
                    if (HotelModel.ProjectName == "HotelBaseInfo")//基础资料
                    {
                        item.HotelBaseInfo = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "Picture")//图片
                    {
                        item.Picture = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "Quota")//配额
                    {
                        item.Quota = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "RoomType")//房型
                    {
                        item.RoomType = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "ServiceItem")//服务项目
                    {
                        item.ServiceItem = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "Truffic")//交通
                    {
                        item.Truffic = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "Visa")//签证类型
                    {
                        item.Visa = HotelModel.CheckState;
                    }
                    else if (HotelModel.ProjectName == "Facility")//酒店设备
                    {
                        // Names outside this list, such as "Price" or "Supplier", match no branch
                        // and leave the row unchanged.
                        item.Facility = HotelModel.CheckState;
                    }
                }
                // The submit and return run whether or not any flag was changed.
                _session.SubmitChanges();
                return HotelModel.HotelId;
        }


        /// <summary>
        /// Writes the nullable flag as given, so passing null clears `IsValid`.
        /// </summary>
        public int MarkHotelIsValid(int HotelId, int? IsValid)
        {
            // `GetById` must find the hotel; the result is used without a null check.
            var temp = _session.GetById(HotelId);
            temp.IsValid = IsValid;
            // Only `IsValid` changes; the modify stamps are not updated.
            _session.SubmitChanges();
            return HotelId;
        }


        /// <summary>
        /// 根据供应商ID查找酒店信息
        /// </summary>
        /// <param name="supplierId">供应商ID</param>
        /// <returns>返回酒店信息实体</returns>
        public HotelModel GetHotelBySupplierId(int supplierId)
        {
            // Projects nearly every stored field, but not `AuditingBy`, `HotelCode` or the
            // create/modify stamps.
            var airTransport = _session.GetAll<BELTETRA.Persistence.Hotel>().Where(a => a.SupplierId == supplierId)
                                .Select(a => new HotelModel
                                {
                                    HotelId = a.HotelId,
                                    HotelName = a.HotelName,
                                    Address = a.Address,
                                    AuditingTime = a.AuditingTime,
                                    CityId = a.CityId,
                                    EAddress = a.EAddress,
                                    EarliestTimeGoHotel = a.EarliestTimeGoHotel,
                                    Fax = a.Fax,
                                    FitMentDate = a.FitMentDate,
                                    Floors = a.Floors,
                                    HighPrice = a.HighPrice,
                                    HotelEName = a.HotelEName,
                                    HotelGroupId = a.HotelGroupId,
                                    HotelType = a.HotelType,
                                    Introduction = a.Introduction,
                                    IsCheck = a.IsCheck,
                                    IsValid = a.IsValid,
                                    LastTimeGoHotel = a.LastTimeGoHotel,
                                    LowPrice = a.LowPrice,
                                    OpenDate = a.OpenDate,
                                    PaymentTime = a.PaymentTime,
                                    PayMentType = a.PayMentType,
                                    PayMode = a.PayMode,
                                    PositionOfRemark = a.PositionOfRemark,
                                    RankCode = a.RankCode,
                                    RoomQuantity = a.RoomQuantity,
                                    SupplierId = a.SupplierId,
                                    Telephone = a.Telephone,
                                    State = a.State,
                                    Register=a.Register,
                                    Remark=a.Remark
                                });
            // With several hotels for one supplier, `FirstOrDefault` returns whichever the
            // database yields first, since no order is given; null when the supplier has none.
            return airTransport.FirstOrDefault();
        }
        #endregion

    }
}
