using BELTETRA.Core;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 公司管理分销商查询类
    /// </summary>
    public class CrmDistributorsQModel : BaseQModel
    {
    }
}
