/*
 * Adds a login Guid, a supplier id and a supplier name to BaseQModel's members; neither id is
 * nullable.
 */
using System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店供应商查询条件
    /// </summary>
    public class HotelSupplierQModel : BaseQModel
    {
        public Guid LoginId { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
    }
}
