/*
 * Serializable record tying a team code and a product code to a guide-tours string, with a lock
 * flag and last-modifier fields, all stored through plain properties. IsLock is an int, so values
 * outside the documented pair are accepted without complaint. Mdifier reads Guid.Empty and
 * MdifierTime reads null until set, so a record that was never stamped shows a null time.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// <para>Description:GuideToursModel 数据实体。</para>
	/// <para>Module:产品系统</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2012-07-10 周二</para>
	/// </summary>
	[Serializable]
    public class GuideToursModel
    {
		private long _id;
		private int _islock;
		private string _teamcode;
		private string _guidetours;

        private Guid _mdifier;
        private DateTime? _mdifiertime;

        private string _productcode;
        /// <summary>
        /// 最后修改人 
        /// </summary>
        public Guid Mdifier
        {
            set { _mdifier = value; }
            get { return _mdifier; }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? MdifierTime
        {
            set { _mdifiertime = value; }
            get { return _mdifiertime; }
        }
		/// <summary>
		/// Assigns nothing, so every field keeps its type default.
		/// </summary>
		public GuideToursModel()
		{}
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 0.解锁 	1.锁定
        /// </summary>
        public int IsLock
        {
            set { _islock = value; }
            get { return _islock; }
        }
        public string TeamCode
        {
            set { _teamcode = value; }
            get { return _teamcode; }
        }
        public string GuideTours
        {
            set { _guidetours = value; }
            get { return _guidetours; }
        }

        public string ProductCode
        {
            set { _productcode = value; }
            get { return _productcode; }
        }
    }
}
