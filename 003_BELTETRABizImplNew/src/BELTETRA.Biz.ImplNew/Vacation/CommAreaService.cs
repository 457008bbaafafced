/*
 * Maps an area code to a code/name pair.
 */
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 地区
    /// </summary>
    public partial class CommAreaService : BaseService<Comm_Area>
    {
        /// <summary>
        /// 按编码取地区:Key为编码,Value为地区名称(没有该地区时为空字符串)
        /// </summary>
        public SysDictionary GetCommAreaByCode(CommAreaModel model)
        {
            var area = Get(a => a.Code == model.Code);
            // The Key is always the code that was asked for, even when no area has that code.
            return new SysDictionary { Key = model.Code, Value = area == null ? "" : area.AreaName };
        }
    }
}
