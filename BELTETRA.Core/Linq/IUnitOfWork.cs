/*
 * Single operation that saves, in one call, all changes gathered in a context.
 */
namespace BELTETRA.Core.Linq
{
    /// <summary>
    /// 工作单元:一次提交上下文中所有的更改
    /// </summary>
    public interface IUnitOfWork
    {
        void SubmitChanges();
    }
}
