/*
 * Carries seven values as a serializable data object: an integer id, four strings, a Guid creator
 * and a creation time. Each public property reads and writes its own private field with no checks
 * or conversion, so whatever a caller sets comes back unchanged.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 模板测试
    /// </summary>
    [Serializable]
    public class HotInformationPictureModel
    {
        /// <summary>
        /// The constructor sets nothing, so the id stays 0, the strings stay null and CreateTime
        /// stays DateTime.MinValue until a caller assigns them.
        /// </summary>
        public HotInformationPictureModel()
        { }

        #region Model
        /// <summary>
        /// Formatters that honour [Serializable] store these private fields rather than the
        /// properties. Renaming a field therefore changes the stored shape even if the property
        /// name stays the same.
        /// </summary>
        private int _information_priceid;
        private string _information_pricecode;
        private string _inofrmationnum;
        private string _picturenum;
        private string _descriptions;
        private Guid _creadeby;
        private DateTime _createtime;
        /// <summary>
        /// 自增量
        /// </summary>
        public int Information_PriceId
        {
            set { _information_priceid = value; }
            get { return _information_priceid; }
        }
        /// <summary>
        /// 模板图片
        /// </summary>
        public string Information_PriceCode
        {
            set { _information_pricecode = value; }
            get { return _information_pricecode; }
        }
        /// <summary>
        /// 模板
        /// </summary>
        public string InofrmationNum
        {
            set { _inofrmationnum = value; }
            get { return _inofrmationnum; }
        }
        /// <summary>
        /// 模板编号
        /// </summary>
        public string PictureNum
        {
            set { _picturenum = value; }
            get { return _picturenum; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Descriptions
        {
            set { _descriptions = value; }
            get { return _descriptions; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid Creadeby
        {
            set { _creadeby = value; }
            get { return _creadeby; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model

    }
}
