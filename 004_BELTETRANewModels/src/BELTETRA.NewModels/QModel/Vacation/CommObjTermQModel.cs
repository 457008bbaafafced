using System;
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 条款批量操作实体
    /// </summary>
    [Serializable]
    public class CommObjTermQModel : BaseQModel
    {
        /// <summary>
        /// 条款数据
        /// </summary>
        public List<CommTermModel> TermList { get; set; }

        /// <summary>
        /// 对象ID
        /// </summary>
        public string ObjectId { get; set; }

        /// <summary>
        /// 对象
        /// </summary>
        public object Object { get; set; }

        /// <summary>
        /// 父对象，用于作存在检查
        /// </summary>
        public int ParentObj { get; set; }

    }
}
