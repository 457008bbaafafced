/*
 * Holds a code and an optional price for one room record.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtOneRoom:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VtOneRoomModel
    {
        public VtOneRoomModel()
        { }
        #region Model
        private long _id;
        private string _oneroomcode;
        /// <summary>
        /// Price is nullable, so a room with no price set reads null, which is distinct from a
        /// price of 0.
        /// </summary>
        private decimal? _price;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string OneRoomCode
        {
            set { _oneroomcode = value; }
            get { return _oneroomcode; }
        }
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        #endregion Model

    }
}
