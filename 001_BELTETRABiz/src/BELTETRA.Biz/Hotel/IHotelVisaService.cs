using System;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;
namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// Visa 业务操作逻辑的 接口定义
    /// </summary>
    public interface IHotelVisaService : IBaseService<HotelVisaModel, int>
    {
        /// <summary>
        /// 维护酒店附属服务Visa
        /// </summary>
        /// <param name="HotelVisa">附属服务实体</param>
        /// <returns></returns>
        int AddHotelVisa(HotelVisaModel HotelVisa);
        /// <summary>
        /// 根据RuleId获取分页数据集合
        /// </summary>
        /// <param name="id">RuleId</param>
        /// <returns></returns>
        PagedList<HotelVisaModel> GetHotelVisaByRuleId(int id);

        /// <summary>
        /// 维护酒店附属服务visa 时 验证当前HotelVisa是否存在
        /// </summary>
        /// <param name="HotelVisaModle">Visa 实体</param>
        /// <returns></returns>
        Boolean CheckDataIsExists(HotelVisaModel HotelVisaModle);
        /// <summary>
        /// 根据渠道类型和语言类型得到一个 Visa 实体
        /// </summary>
        /// <param name="qModel">查询条件qModel</param>
        /// <returns>Visa实体</returns>
        HotelVisaModel GetHotelVisa(HotelVisaQModel qModel);
        /// <summary>
        /// 修改Visa
        /// </summary>
        /// <param name="HotelVisa"></param>
        void ModifyHotelVisa(HotelVisaModel HotelVisa);
    }
}
