namespace BELTETRA.Model
{
    /// <summary>
    /// 模型基类
    /// </summary>
    public class BaseModel
    {
    }
}
