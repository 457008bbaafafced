/*
 * Reads the area hierarchy, where ParentCode points to the parent's Code: areas by type, the
 * direct children of an area, all descendants of an area, and cities reached by valid products.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 地区树:按类型、按上级取地区,某地区下的全部目的地,有产品到达的目的地(生成地区JS文件用)
    /// </summary>
    public partial class CommAreaService
    {
        /// <summary>
        /// Copies the listed columns into a model; it is used after ToList so the copy runs in
        /// memory.
        /// </summary>
        private static CommAreaModel ToModel(Comm_Area a)
        {
            return new CommAreaModel { Code = a.Code, ParentCode = a.ParentCode, AreaName = a.AreaName, PinYin = a.PinYin, Type = a.Type, DistrictCode = a.DistrictCode };
        }

        /// <summary>
        /// 某类型的地区,按编码排序
        /// </summary>
        public IList<CommAreaModel> GetAreaByType(CommAreaModel model)
        {
            // ToList runs the SQL first; ToModel is then applied to the loaded rows.
            return _session.GetAll().Where(a => a.Type == model.Type).OrderBy(a => a.Code).ToList().Select(ToModel).ToList();
        }

        /// <summary>
        /// 某地区的下级地区,按编码排序
        /// </summary>
        public IList<CommAreaModel> GetAreaByParentCode(CommAreaModel model)
        {
            return _session.GetAll().Where(a => a.ParentCode == model.Code).OrderBy(a => a.Code).ToList().Select(ToModel).ToList();
        }

        /// <summary>
        /// 某地区之下的全部地区(逐级向下),每个地区后跟它的下级
        /// </summary>
        public IList<CommAreaModel> GetBackDestination(CommAreaModel model)
        {
            var result = new List<CommAreaModel>();
            // Depth first: each child is followed by all of its own descendants, one query per
            // area. For example, A with children B and C, and B with child D, gives B, D, C. This
            // assumes ParentCode links contain no cycle.
            foreach (var child in GetAreaByParentCode(model))
            {
                result.Add(child);
                result.AddRange(GetBackDestination(child));
            }
            return result;
        }

        /// <summary>
        /// 有效产品到达的城市,按编码排序
        /// </summary>
        public IList<CommAreaModel> GetAreaByProduct()
        {
            // This subquery is composed into the area query, so only area codes that appear as a
            // valid product's ArriveCity are returned.
            var cities = _session.GetAll<Hot_Information>().Where(p => p.IsValid == 1).Select(p => p.ArriveCity);
            return _session.GetAll().Where(a => cities.Contains(a.Code)).OrderBy(a => a.Code).ToList().Select(ToModel).ToList();
        }
    }
}
