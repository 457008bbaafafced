/*
 * Describes a hotel supplier with contact and legal details, a Guid login id, and the list of its
 * hotels.
 */
using System.Collections.Generic;
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店供应商
    /// </summary>
    public class HotelSupplierModel
    {
        public string Artificialperson { get; set; }
        public string Charter { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string LinkMan { get; set; }
        /// <summary>
        /// Loginid is a non-nullable Guid, so a supplier whose login was never set carries
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid Loginid { get; set; }
        public string Phone { get; set; }
        public string Remark { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Starts null; callers must assign a list before adding hotels.
        /// </summary>
        public IList<HotelModel> HotelModeList { get; set; }
    }
}
