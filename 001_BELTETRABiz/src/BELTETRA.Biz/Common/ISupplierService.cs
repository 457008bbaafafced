using BELTETRA.QModel.Common;
using BELTETRA.Model.Common;
using BELTETRA.Core;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// 供应商接口
    /// </summary>
    public interface ISupplierService : IBaseService<SupplierModel, int>
    {
        /// <summary>
        /// 获取供应商分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>供应商列表</returns>
        PagedList<SupplierModel> GetPagedSuppliers(SupplierQModel qModel);

        /// <summary>
        /// 根据条件获取一个供应商
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>供应商</returns>
        SupplierModel GetSupplier(SupplierQModel qModel);

        /// <summary>
        /// 添加供应商
        /// </summary>
        /// <param name="supplierModel">供应商实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddSupplier(SupplierModel supplierModel);

        /// <summary>
        /// 更新供应商信息
        /// </summary>
        /// <param name="supplierModel">供应商实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateSupplier(SupplierModel supplierModel);

        /// <summary>
        /// 设置供应商数据状态
        /// </summary>
        /// <param name="id">供应商ID</param>
        /// <param name="isValid">数据状态</param>
        /// <returns>受影响的行数</returns>
        int MarkSupplierIsValid(int id,int isValid);

        /// <summary>
        /// 检查供应商名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">供应商名称</param>
        /// <returns>是否存在</returns>
        bool CheckSupplierNameIsExists(string value); 
 
        /// <summary>
        /// 检查登录账户是否已存在
        /// </summary>
        /// <param name="value">登录账户</param>
        /// <returns>是否存在</returns>
        bool CheckLoginCodeIsExists(string value);

         
    }
}
