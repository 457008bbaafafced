/*
 * Keeps a shopping text for each area code and reads it back: the query projects the first row for
 * an area into a ShoppingModel, and InCompleteTip reports whether such a row exists. New rows get
 * a DBTools sequence number, the area code, creation fields and IsValid set to 1. Updates load the
 * row by Id. Both paths then pass through ConvertModelToEntity, which copies only the description
 * and stamps the login code and database time before SubmitChanges.
 */
using System.Linq;
using BELTETRA.Biz.DestGuides;
using BELTETRA.Persistence.Dest;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Core;
using BELTETRA.Core.Web;
namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 购物服务
    /// </summary>
    public class ShoppingService : BaseService<ShoppingModel, Dest_Shopping, int>,IShoppingService
    {
        /// <summary>
        /// 购物服务
        /// </summary>
        /// <param name="session"></param>
        public ShoppingService(IRepository<Dest_Shopping> session)
            : base(session)
        {

        }
        #region 查询购物

        /// <summary>
        /// Returns null when no row has the area code. With no ordering, the row picked among
        /// duplicates is not fixed.
        /// </summary>
        public ShoppingModel GetShoppingByAreaCode(string areaCode)
        {
            var destShopping = (from a in _session.GetAll<Dest_Shopping>() where a.AreaCode == areaCode
                            select new ShoppingModel
                            {
                                Id = a.Id,
                                ShoppingId = a.ShoppingId,
                                AreaCode = a.AreaCode,
                                Description = a.Description,
                                CreatedBy = a.CreatedBy,
                                CreatedDate = a.CreatedDate,
                                ModifiedBy = a.ModifiedBy,
                                ModifiedDate = a.ModifiedDate
                            }).FirstOrDefault();
            return destShopping;

        }
      
        #endregion

        #region 保存操作
        /// <summary>
        /// 新增购物
        /// </summary>
        /// <param name="shoppingModel"></param>
        /// <returns></returns>
        public int AddShopping(ShoppingModel shoppingModel)
        {
           
            var destShopping = new Dest_Shopping();
            destShopping.ShoppingId = DBTools.GetSeqNo("99");
            destShopping.AreaCode = shoppingModel.AreaCode;
            destShopping.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            destShopping.CreatedDate = _session.GetSysDate();
            // Set only here. Updates leave IsValid as stored, and the lookup and InCompleteTip
            // never filter on it.
            destShopping.IsValid = 1;

            // Runs last, so ModifiedBy and ModifiedDate are filled on insert as well. The model's
            // Id and audit values are not copied.
            ConvertModelToEntity(shoppingModel, destShopping);

            //插入数据库
            _session.Add(destShopping);
            // The row is written only by this call. The method returns 1 once it completes.
            _session.SubmitChanges();

            return 1;

        }

        /// <summary>
        /// 更新购物
        /// </summary>
        /// <param name="shoppingModel"></param>
        /// <returns></returns>
        public int UpdateShopping(ShoppingModel shoppingModel)
        {
                // Finds the row by the model's Id. AreaCode, ShoppingId and IsValid stay as
                // stored, because the conversion changes only the description and the modified
                // stamp.
                var destShopping = _session.GetById(shoppingModel.Id);
                ConvertModelToEntity(shoppingModel, destShopping);
                _session.SubmitChanges();

            return 1;
        }
  
        
        #endregion
        #region 购物校验
        /// <summary>
        /// 购物信息校验
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public  bool InCompleteTip(DestQModel qModel)
        {
            // Checks only that a row exists for the area, not what it contains.
            var destShopping = _session.GetAll().Where(a => a.AreaCode == qModel.AreaCode).FirstOrDefault();
            if (destShopping == null)
                return false;

            return true;
        }
       
        #endregion 

        /// <summary>
        /// 将前台model 转换为数据库model
        /// </summary>
        /// <param name="shoppingModel"></param>
        /// <param name="destShopping"></param>
        private void ConvertModelToEntity(ShoppingModel shoppingModel, Dest_Shopping destShopping)
        {
            destShopping.Description = shoppingModel.Description;
            destShopping.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destShopping.ModifiedDate = _session.GetSysDate();
        }
    }
}
