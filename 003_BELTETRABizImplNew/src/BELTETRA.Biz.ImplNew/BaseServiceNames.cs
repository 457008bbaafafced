namespace BELTETRA.Biz.ImplNew
{
    /// <summary>
    /// 新层服务基类(部分服务以此名称继承)
    /// </summary>
    public class BaseService<TEntity> : BELTETRA.Biz.BaseService<TEntity> where TEntity : class
    {
    }
}
