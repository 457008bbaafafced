namespace BELTETRA.QModel.System
{
    /// <summary>
    /// 功能分页查询条件
    /// </summary>
    public class functionQModel : BaseQModel
    {
    }
}
