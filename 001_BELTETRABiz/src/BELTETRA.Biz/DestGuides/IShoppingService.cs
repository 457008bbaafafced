using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 购物服务接口
    /// </summary>
    public interface IShoppingService : IBaseService<ShoppingModel, int>
    {
       /// <summary>
        /// 根据区域CODE获取购物对象
       /// </summary>
       /// <param name="areaCode"></param>
       /// <returns></returns>
        ShoppingModel GetShoppingByAreaCode(string areaCode);


        /// <summary>
        /// 添加购物
        /// </summary>
        /// <param name="shoppingModel">购物实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddShopping(ShoppingModel shoppingModel);

        /// <summary>
        /// 更新购物信息
        /// </summary>
        /// <param name="shoppingModel">购物实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateShopping(ShoppingModel shoppingModel);

        /// <summary>
        /// 检查是否已完成购物的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
    }
}
