using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;
namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// 常旅客 业务操作逻辑的 接口定义
    /// </summary>
    public interface IPassengerService : IBaseService<PassengerModel, int>
    {
        /// <summary>
        /// 删除常旅客
        /// </summary>
        /// <param name="ids">常旅客id,格式类似于"3","1,2,3,4"的字符串格式。此处采用数组格式。</param>
        /// <returns>影响行数</returns>
        int DeleteAccountInfo(int[] ids);

        /// <summary>
        /// 获取指定跟会员账户相关的常旅客联系人信息，未指定联系人则返回的是默认联系人信息
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>常旅客实体</returns>
        PassengerModel GetPassenger(PassengerQModel qModel);
        /// <summary>
        /// 编辑常旅客联系人信息
        /// </summary>
        /// <param name="model">常旅客管理编辑的联系人的model</param>
        /// <returns>影响行数</returns>
        int UpdatePassenger(PassengerModel model);
    }
}
