/*
 * Reads and writes hotel supplier records through the repository passed to the constructor,
 * mapping between persistence entities and HotelSupplierModel. Adding and modifying both stamp
 * audit fields with the current user from GlobalContext and the time from DBTools.GetSysDate. Both
 * then copy the editable fields through ConvertSupplierModelToEntity and save with SubmitChanges.
 * Lookups by login id or supplier id project entities into models, and the supplier-id lookup also
 * attaches that supplier's hotels. The remaining methods test whether a login owns a supplier row,
 * test whether a matching supplier already exists, and reset a login's password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.Core;
using BELTETRA.Biz.System;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.QModel.Hotel;
using BELTETRA.Model.Hotel;
using CommonServiceLocator;
namespace BELTETRA.Biz.Hotel
{
    public partial class HotelSupplierService : BELTETRA.Biz.BaseService<BELTETRA.Model.Hotel.HotelSupplierModel, BELTETRA.Persistence.HotelSupplier, int>, IHotelSupplierService
    {
        public HotelSupplierService(BELTETRA.Persistence.IRepository<BELTETRA.Persistence.HotelSupplier> session) : base(session) { }
        /// <summary>
        /// 根据LoginId获取实体
        /// </summary>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public HotelSupplierModel GetHotelSupplierModelByLoginID(Guid loginId)
        {
            // FirstOrDefault yields null when no supplier has this login. LoginId, Type and the
            // audit fields are not projected, so they keep their defaults in the returned model.
            var infolist = (from hsup in _session.GetAll<BELTETRA.Persistence.HotelSupplier>()
                            where hsup.LoginId == loginId
                            select new HotelSupplierModel()
                            {
                               SupplierId= hsup.SupplierId,
                               SupplierName= hsup.SupplierName,
                               Artificialperson= hsup.Artificialperson,
                               Charter= hsup.Charter,
                               Email= hsup.Email,
                               Fax= hsup.Fax,
                               Phone= hsup.Phone,
                               Title= hsup.Title,
                               LinkMan= hsup.LinkMan,
                               Remark= hsup.Remark
                                
                            }).FirstOrDefault();
            return infolist;
        }
        /// <summary>
        /// 添加供应商
        /// </summary>
        /// <param name="supplier"></param>
        /// <returns></returns>
        public int AddSupplier(HotelSupplierModel supplier)
        {
            // LoginId and the audit fields are set outside ConvertSupplierModelToEntity because
            // that helper never touches them. The id is read after SubmitChanges, so the caller
            // gets whatever value the entity holds once it is saved.
            var rev = new BELTETRA.Persistence.HotelSupplier();
            rev.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            rev.CreateTime = DBTools.GetSysDate();
            rev.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
            rev.ModifyTime = DBTools.GetSysDate();
            rev.LoginId = supplier.Loginid;
            ConvertSupplierModelToEntity(supplier, rev);
            // Type is fixed at 1 here. CheckDataIsExists only matches rows with Type 1 when given
            // a model, so suppliers added through this method are the ones it can find.
            rev.Type = 1;
            _session.Add(rev);
            _session.SubmitChanges();
            return rev.SupplierId;
        }
        public void ModifySupplier(HotelSupplierModel supplier)
        {
            // The loaded entity is changed in place and saved by SubmitChanges without another
            // Add. LoginId, Type, CreateBy and CreateTime keep their stored values.
            var source = _session.GetById(supplier.SupplierId);
            source.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
            source.ModifyTime = DBTools.GetSysDate();
            ConvertSupplierModelToEntity(supplier, source);
            _session.SubmitChanges();

        }

        /// <summary>
        /// 判断登录用户是否是供应商，以及权限设置
        /// </summary>
        /// <param name="hotelQ"></param>
        /// <returns></returns>
        public bool IsSupplier(HotelSupplierQModel hotelQ)
        {
            var authorityService = ServiceLocator.Current.GetInstance<IAuthoritySupplierService>();
            //判断是否是供应商
            var hotelSupplier = _session.GetAll<BELTETRA.Persistence.HotelSupplier>().Where(a => a.LoginId == hotelQ.LoginId).Select(a => a.SupplierId).ToList().Count;

            if (hotelSupplier > 0)
            {
                return true;
            }
            return false;
        }
        

        public bool CheckDataIsExists(HotelSupplierModel supplier)
        {
            
            // Each non-empty field adds one more equality filter, so all the given fields must
            // match the same row. Only the input is trimmed, not the stored column. Example:
            // LinkMan "abc " with an empty Phone leaves the filters LinkMan == "abc" and Type ==
            // 1.
            var result = _session.GetAll();
            if (supplier!=null)
            {

                if (!string.IsNullOrEmpty(supplier.LinkMan))
                {
                    result = result.Where(a => a.LinkMan == supplier.LinkMan.ToTrim());
                }
                if (!string.IsNullOrEmpty(supplier.Fax))
                {
                    result = result.Where(a => a.Fax == supplier.Fax.ToTrim());
                }
                if (!string.IsNullOrEmpty(supplier.SupplierName))
                {
                    result = result.Where(a => a.SupplierName == supplier.SupplierName.ToTrim());
                }
                if (!string.IsNullOrEmpty(supplier.Phone))
                {
                    result = result.Where(a => a.Phone == supplier.Phone.ToTrim());
                }
                // This Type filter sits inside the null check. A null supplier therefore applies
                // no filter at all, and the method returns true whenever any supplier row exists.
                result =result.Where(a=>a.Type==1);
            }
            if (result.ToList().Count>0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 修改供应商密码
        /// </summary>
        /// <param name="loginModel"></param>
        /// <returns></returns>
        public bool UpdatePassword(LoginModel loginModel)
        {
            // Every Login row with this id is updated. The password is trimmed before
            // Security.ToEncrypt is applied. When no row matches, nothing changes and the method
            // still returns true.
            var login = _session.GetAll<BELTETRA.Persistence.Login>().Where(a => a.LoginId == loginModel.LoginId).ToList();
            foreach (var item in login)
            {
                item.Password = Security.ToEncrypt(loginModel.Password.ToTrim());
                item.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
                item.ModifiedDate = DBTools.GetSysDate();
            }
            _session.SubmitChanges();
            return true;

        }

        /// <summary>
        /// 根据供应商ID查询
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <returns></returns>
        public HotelSupplierModel GetSupplierBySupplierId(int SupplierId)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // carries this id.
            var infolist = (from hsup in _session.GetAll().Where(a=>a.SupplierId==SupplierId)
                            select new HotelSupplierModel()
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

                            }).SingleOrDefault();
            if (infolist != null)
            {
                // The hotels are loaded by a second query, and only when the supplier was found.
                infolist.HotelModeList = GetHotelBySupplierId(infolist.SupplierId);
            }
            return infolist;
        }

        public IList<HotelModel> GetHotelBySupplierId(int SupplierId)
        {
            // Only the id, supplier id, name and state are projected. A supplier with no hotels
            // yields an empty list.
            var infolist = (from hsup in _session.GetAll<BELTETRA.Persistence.Hotel>().Where(a=>a.SupplierId==SupplierId)
                            select new HotelModel()
                            {
                                HotelId = hsup.HotelId,
                                SupplierId = hsup.SupplierId,
                                HotelName = hsup.HotelName,
                                State = hsup.State

                            }).ToList();
            return infolist;
        }

        /// <summary>
        /// 把供应商Mode转化成Entity
        /// </summary>
        /// <param name="Supplier"></param>
        /// <param name="HotSupplier"></param>
        private void ConvertSupplierModelToEntity(HotelSupplierModel Supplier, BELTETRA.Persistence.HotelSupplier HotSupplier)
        {
            // Only the editable fields are copied. SupplierId, LoginId, Type and the audit fields
            // are left for AddSupplier and ModifySupplier to set.
            HotSupplier.Artificialperson = Supplier.Artificialperson;
            HotSupplier.Charter = Supplier.Charter;
            HotSupplier.Email = Supplier.Email;
            HotSupplier.Fax = Supplier.Fax;
            HotSupplier.Phone = Supplier.Phone;
            HotSupplier.SupplierName = Supplier.SupplierName;
            HotSupplier.LinkMan = Supplier.LinkMan;
            HotSupplier.Title = Supplier.Title;
            HotSupplier.Remark = Supplier.Remark;

        }
    }
}
