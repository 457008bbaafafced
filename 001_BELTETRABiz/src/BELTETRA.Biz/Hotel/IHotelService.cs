using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店Service接口
    /// </summary> 
    public interface IHotelService : IBaseService<HotelModel, int>
    {
        /// <summary>
        /// 根据供应商ID获取酒店信息
        /// </summary>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        HotelModel GetHotelBySupplierId(int supplierId);

         
        /// <summary>
        /// Returns an int; ModifyHotel is the matching update and returns nothing.
        /// </summary>
        int AddHotel(HotelModel Hotel);

        /// <summary>
        /// 供应商修改信息时调用
        /// </summary>
        /// <param name="Hotel"></param>
        void ModifyHotel(HotelModel Hotel);

         
        /// <summary>
        /// The type argument is a string, not an int.
        /// </summary>
        bool CheckDataIsExists(string hotelName, string type);

        /// <summary>
        /// 根据酒店Id获取酒店详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        HotelModel GetHotelById(int id);


        #region 订单用
        /// <summary>
        /// 下单部分扣结算库存用
        /// </summary>
        /// <returns></returns>
        IQueryable<HotelModel> GetHotelList();

        /// <summary>
        /// 根据酒店名称获取酒店信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        HotelModel GetHotelByName(string name);
        #endregion

        /**
         * 详细限定酒店状态
         * 1、检测到进入相应频道时的检查
         * 2、订单检查
         * 3、相关开关设定（设定开关只能增加变动，而不减少或进行其它操作）
         * */

        /// <summary>
        /// 1、最低价格，最高价格（里面包含到了2、相关开关设定）
        /// </summary>
        /// <param name="minPrice"></param>
        /// <param name="maxPrice"></param>
        /// <param name="hotelId"></param>
        void UpdatePrice(decimal minPrice, decimal maxPrice, int hotelId);

        /// <summary>
        /// 2、在供应商得到合同后，显示开始部分
        /// </summary>
        /// <param name="HotelId"></param>
        void GetState(int HotelId);


        /// <summary>
        /// Decides from hotelQ and returns a bool.
        /// </summary>
        bool IsSupplier(HotelQModel hotelQ);


        /// <summary>
        /// 获取检查状态
        /// </summary>
        /// <param name="HotelId"></param>
        void GetCheckState(int HotelId);

        #region 供应商用

        /// <summary>
        /// Paged hotel list for hotelQ; SearchHotel lets the query default to null instead.
        /// </summary>
        PagedList<HotelModel> GetPagedHotel(HotelQModel hotelQ);

        /// <summary>
        /// A second lookup by id beside GetHotelById; the two are separate members that take the
        /// same int.
        /// </summary>
        HotelModel GetHotelById2(int id);

        #endregion

        #region 搜索用

        /// <summary>
        /// 供应商得到主页的时候
        /// </summary>
        /// <param name="HotelQ"></param>
        /// <returns></returns>
        PagedList<HotelModel> SearchHotel(HotelQModel HotelQ = null);



        #endregion


        /// <summary>
        /// Reads the check state for a hotel id; UpdateHotelCheckState writes it and returns an
        /// int.
        /// </summary>
        HotelCheckStateModel GetHotelCheckStateById(int HotelId);

        /// <summary>
        /// 到审核管理界面
        /// 1：给酒店上架请求（审核方面）
        /// 2：添加字段（上架时间，下架时间）
        /// </summary>
        /// <param name="HotelModel"></param>
        /// <returns></returns>
        int UpdateHotelCheckState(HotelCheckStateModel HotelModel);

        /// <summary>
        /// Tells whether a check-state record exists for the hotel id.
        /// </summary>
        bool HotelCheckIsExists(int HotelId);

        /// <summary>
        /// 在上下架界面得到相应请求，作为酒店开放控制口
        /// </summary>
        /// <param name="HotelId"></param>
        /// <param name="IsValid"></param>
        int MarkHotelIsValid(int HotelId,int? IsValid);

        /// <summary>
        /// Takes the whole model; UpdateCheckState below takes only an id.
        /// </summary>
        void UpdateHotelState(HotelModel HotelModel);

        /// <summary>
        /// Reads the add state for a hotel id.
        /// </summary>
        HotelAddStateModel GetHotelAddState(int HotelId);

        /// <summary>
        /// Returns nothing; GetCheckState also takes only a hotel id and returns nothing.
        /// </summary>
        void UpdateCheckState(int HotelId);
    }
}
