/*
 * Carries one picture record as a serializable data object: an integer id, code, name, integer
 * type, path and a related InofrmationNum code. Properties only store and return their values with
 * no checks, so an unset int reads 0 and an unset string reads null.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    /// <summary>
    ///图片
    /// </summary>
    public class HotPictureModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HotPictureModel()
        { }
        private int _pictureid;
        /// <summary>
        /// 图片表ID
        /// </summary>
        public int PictureId
        {
            get { return _pictureid; }
            set { _pictureid = value; }
        }
        private string _picturecode;
        /// <summary>
        /// 图片编码
        /// </summary>
        public string PictureCode
        {
            get { return _picturecode; }
            set { _picturecode = value; }
        }
        private string _picturename;
        /// <summary>
        /// 图片名称
        /// </summary>
        public string PictureName
        {
            get { return _picturename; }
            set { _picturename = value; }
        }
        private int _type;
        /// <summary>
        /// 类型
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The property is named PircturePath; any code that binds to it by name, such as
        /// serializers or mapping by reflection, must use that exact spelling.
        /// </summary>
        private string _pircturepath;
        /// <summary>
        /// 图片地址 
        /// </summary>
        public string PircturePath
        {
            get { return _pircturepath; }
            set { _pircturepath = value; }
        }
        /// <summary>
        /// 信息编码
        /// </summary>
        public string InofrmationNum { get; set; }
    }
}
