/*
 * Adds paged and listed queries over hotel suppliers, which are the records with Type 1. Each
 * public method builds a filtered IQueryable and passes it to ToModels, which applies the shared
 * ordering and projection before the page or list runs in the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public partial class HotelSupplierService
    {
        /// <summary>
        /// 获取分页数据:酒店供应商(Type为1),供应商登录时只取自己
        /// </summary>
        public PagedList<HotelSupplierModel> GetPagedHotelSupplier(Boolean isSupplier, HotelSupplierQModel supplierQ)
        {
            var query = _session.GetAll().Where(a => a.Type == 1);
            if (isSupplier)
            {
                // When isSupplier is set, only the supplier record bound to the caller's LoginId
                // is kept.
                query = query.Where(a => a.LoginId == supplierQ.LoginId);
            }
            if (!string.IsNullOrEmpty(supplierQ.SupplierName))
            {
                // An empty or null SupplierName adds no filter; otherwise the trimmed text is
                // matched as a substring.
                query = query.Where(a => a.SupplierName.Contains(supplierQ.SupplierName.Trim()));
            }
            return ToModels(query).ToPagedList(supplierQ.PagedSetting.PagedIndex, supplierQ.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 上级供应商查询下级供应商:由该登录人建立的酒店供应商
        /// </summary>
        public IList<HotelSupplierModel> HotelSupplierFindDepartment(string name, Guid LoginId)
        {
            // CreateBy is compared with the given LoginId, so the result holds suppliers created
            // by that login.
            var query = _session.GetAll().Where(a => a.Type == 1 && a.CreateBy == LoginId);
            if (!string.IsNullOrEmpty(name))
            {
                query = query.Where(a => a.SupplierName.Contains(name.Trim()));
            }
            return ToModels(query).ToList();
        }

        /// <summary>
        /// 获取已签约的酒店供应商:有酒店合同的
        /// </summary>
        public PagedList<HotelSupplierModel> SearchSignHotel(HotelSupplierQModel supplierQ = null)
        {
            // A null argument becomes a default query model, whose PagedSetting is then used for
            // the page index and size.
            supplierQ = supplierQ ?? new HotelSupplierQModel();
            // Any supplier that has at least one hotel contract counts as signed; the contract
            // query is composed in as a subquery.
            var signed = _session.GetAll<BELTETRA.Persistence.HotelContract>().Select(c => c.SupplierId);
            var query = _session.GetAll().Where(a => a.Type == 1 && signed.Contains(a.SupplierId));
            if (!string.IsNullOrEmpty(supplierQ.SupplierName))
            {
                query = query.Where(a => a.SupplierName.Contains(supplierQ.SupplierName.Trim()));
            }
            return ToModels(query).ToPagedList(supplierQ.PagedSetting.PagedIndex, supplierQ.PagedSetting.PagedSize);
        }

        /// <summary>
        /// Gives every supplier query the same order, newest SupplierId first, and the same column
        /// subset.
        /// </summary>
        private static IQueryable<HotelSupplierModel> ToModels(IQueryable<BELTETRA.Persistence.HotelSupplier> query)
        {
            return query.OrderByDescending(a => a.SupplierId).Select(hsup => new HotelSupplierModel
            {
                SupplierId = hsup.SupplierId,
                SupplierName = hsup.SupplierName,
                Artificialperson = hsup.Artificialperson,
                Charter = hsup.Charter,
                Email = hsup.Email,
                Fax = hsup.Fax,
                Phone = hsup.Phone,
                Title = hsup.Title,
                LinkMan = hsup.LinkMan,
                Remark = hsup.Remark
            });
        }
    }
}
