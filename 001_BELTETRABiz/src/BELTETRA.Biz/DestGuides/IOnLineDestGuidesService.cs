namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地门户服务接口(门户站点所用的目的地服务;其实现DestGuidesService没有另外的门户方法)
    /// </summary>
    public interface IOnLineDestGuidesService
    {
    }
}
