/*
 * Serves the public product page. It fills a model with a product looked up by code, and it
 * records a follow by raising the product's attention count.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品基本信息(线上详细页)
    /// </summary>
    public partial class ProductBaseInfoService
    {
        /// <summary>
        /// 线上详细页的产品基本信息:按产品编号(model.InformationCode)取产品,填入model;没有时为null。
        /// 线上访客没有后台的登录与角色,不取后台的创建人、部门与权限标记
        /// </summary>
        public HotInformationModel GetOnLineProductBaseInfoByCode(HotInformationModel model)
        {
            // Returns null when no product has the code. Otherwise the product is mapped into the
            // model that was passed in, and that result is returned.
            var product = _session.GetAll().FirstOrDefault(a => a.InformationCode == model.InformationCode);
            return product == null ? null : product.ToMap(model);
        }

        /// <summary>
        /// 详细页关注该产品:产品的关注数(Attention)加1
        /// </summary>
        public void updateProductAttention(string productCode)
        {
            var product = _session.Get(a => a.InformationCode == productCode);
            // Attention is stored as text. It is converted to an int, incremented and written
            // back, so "7" becomes "8".
            product.Attention = (Convertor.ToInt(product.Attention) + 1).ToString();
            _session.SubmitChanges();
        }
    }
}
