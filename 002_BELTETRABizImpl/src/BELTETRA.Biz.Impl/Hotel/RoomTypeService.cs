/*
 * Creates room types with a generated TypeCode and checks whether codes or names are already in
 * use. AddRoomType asks CheckRoomCode for a code, which draws candidates from
 * ValidateCode.CreateCodeString and calls itself again until CheckDataIsExistsCode finds no row
 * holding the candidate.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using System.Linq;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 展开总继承
    /// </summary>
    public class RoomTypeService :  BaseService<RoomTypeModel, RoomType, int>, IRoomTypeService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">海外接口</param>
        public RoomTypeService(IRepository<RoomType> session)
            : base(session)
        {

        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="RoomTypeModel">展开实体</param>
        /// <returns>MODEL</returns>
        public string AddRoomType(RoomTypeModel RoomTypeModel)
        {
            RoomType Rt = new RoomType();
            Rt.RoomType1 = RoomTypeModel.RoomType1;
            Rt.ERoomType = RoomTypeModel.ERoomType;
            // TypeCode is always generated, never taken from the model, and the method returns it
            // once the row is saved.
            Rt.TypeCode = CheckRoomCode();
            _session.Add(Rt);
            _session.SubmitChanges();
            return Rt.TypeCode;
        }

        /// <summary>
        /// //查询数据是否存在相同Code
        /// </summary>
        /// <returns>ENTITY ID</returns>
        public string CheckRoomCode()
        {
            string couponCode = ValidateCode.CreateCodeString();
            if (!CheckDataIsExistsCode(couponCode))
            {
                return couponCode;
            }
            else
            {
                // Each collision adds one recursion level and one more query, with no limit on
                // retries.
                return CheckRoomCode();
            }
        }

        /// <summary>
        /// //查询数据是否存在相同Code
        /// </summary>
        /// <param name="RoomTypeCode">代码</param>
        /// <returns>Bool</returns>
        public bool CheckDataIsExistsCode(string RoomTypeCode)
        {
            var query = this._session.GetAll();

            // An empty code leaves the query unfiltered, so the result is true whenever the table
            // holds any row.
            if (!string.IsNullOrEmpty(RoomTypeCode))
            {
                query = query.Where(a => a.TypeCode == RoomTypeCode);
            }
            // All matching rows are loaded into a list just to count them.
            if (query.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 该条记录是否存在
        /// </summary>
        /// <param name="RoomTypeModel">房型实体</param>
        /// <returns>Bool</returns>
        public bool CheckDataIsExists(RoomTypeModel RoomTypeModel)
        {
            var query = this._session.GetAll();

            // As with codes, an empty RoomType1 skips the filter, so any existing row makes this
            // return true.
            if (!string.IsNullOrEmpty(RoomTypeModel.RoomType1))
            {
                query = query.Where(a => a.RoomType1 == RoomTypeModel.RoomType1);
            }
            if (query.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
