using System.Collections.Generic;
using BELTETRA.Model.Hotel;
using BELTETRA.Core;
using BELTETRA.QModel.Hotel;
namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// Hotel contract service keyed by int.
    /// </summary>
    public interface IHotelContractService : IBaseService<HotelContractModel, int>
    {


        /// <summary>
        /// Returns an int, while ModifyContract below returns nothing.
        /// </summary>
        int AddContract(HotelContractModel HotelContract);
        /// <summary>
        /// Its paged query takes a HotelSupplierQModel, not a contract-specific query model.
        /// UpdateState records a status value per contract id, and the date-based getters return
        /// name and time pairs.
        /// </summary>
        void ModifyContract(HotelContractModel HotelContract);

        /// <summary>
        /// 获取合同分页列表
        /// </summary>
        /// <param name="contractQ"></param>
        /// <returns></returns>
        PagedList<HotelContractModel> GetPagedHotelContract(HotelSupplierQModel contractQ);

        /// <summary>
        /// 根据合同编号查询合同
        /// </summary>
        /// <param name="ContractId">合同编号</param>
        /// <returns></returns>
        HotelContractModel GetContractByContractId(int ContractId);

        /// <summary>
        /// 直接查询酒店名称和生效时间(发送邮件时查询)
        /// </summary>
        /// <returns>酒店名称,生效时间</returns>
        IList<HotelContractModel> GetContractByEffectTime();

        /// <summary>
        /// 说明该合同已发送邮件
        /// </summary>
        /// <param name="ContractId"></param>
        /// <param name="value"></param>
        void UpdateState(int ContractId, int value);

        /// <summary>
        /// 直接查询酒店名称和生效时间(发送邮件时查询到失效时查询)
        /// </summary>
        /// <returns>酒店名称,生效时间</returns>
        IList<HotelContractModel> GetContractByFinishTime();

        /// <summary>
        /// 直接查询失效事件(储存过程比对找出1个月时间查询合同)
        /// </summary>
        /// <returns>酒店名称,失效时间</returns>
        IList<HotelContractModel> GetContractByDate();

        /// <summary>
        /// 直接查询向失效，生效超过15天的所以酒店名称和生效时间(发送邮件时查询)
        /// </summary>
        /// <returns>酒店名称,生效时间</returns>
        IList<HotelContractModel> GetContract();
    }
}
