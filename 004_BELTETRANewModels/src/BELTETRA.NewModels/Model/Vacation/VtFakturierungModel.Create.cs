using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    public partial class VtFakturierungModel
    {
        /// <summary>
        /// 开票申请编号(FP+日期+序号)
        /// </summary>
        public string FakturierungCode { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 申请人(员工Id)
        /// </summary>
        public Guid? CreateBy { get; set; }
    }
}
