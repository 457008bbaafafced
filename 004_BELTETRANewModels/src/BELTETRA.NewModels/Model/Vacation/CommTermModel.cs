/*
 * Holds one term row as a serializable plain data object: its id, name, slug, status, sequence and
 * parent id, plus the id of the taxonomy it sits under.
 */
using System;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.Model.Vacation
{
    //进销存基础信息模型
    [Serializable]
    public class CommTermModel
    {
        public long TermId { get; set; }

        public string Taxonomy { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string TermName { get; set; }

        public string TermSlug { get; set; }

        public long TaxonomyId { get; set; }

        /// <summary>
        /// TermSeq is nullable, unlike TermStatus, so a missing sequence stays null instead of
        /// reading as 0.
        /// </summary>
        public int? TermSeq { get; set; }

        public int TermStatus { get; set; }

        public long TermParent { get; set; }


        public long Total { get; set; }
    }
}
