/*
 * Maintains a member's saved passengers. Adding and editing trim the name, mobile and email, build
 * a pinyin name through the dictionary file at path, and stamp the current user and the database
 * time. Lookup by id, delete by id and an email-in-use check complete the set.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 会员常用旅客(客人信息)的服务类
    /// </summary>
    public class Mem_PassengerService : BaseService<Mem_Passenger>
    {
        /// <summary>
        /// 添加客人信息;姓名拼音按path字典文件的PinYin类型逐字转换
        /// </summary>
        public void AddMem_Passenger(Mem_PassengerModel model, string path)
        {
            // The pinyin is built from model.Name as passed in, not from the trimmed Name.
            var entity = new Mem_Passenger
            {
                AccountId = model.AccountId,
                Name = model.Name.ToTrim(),
                PinYinName = new XMLTools(path).ConvertPinYinTrim(model.Name),
                Mobile = model.Mobile.ToTrim(),
                Email = model.Email.ToTrim(),
                CreatedBy = GlobalContext.Current.UserInfo.Logincode,
                CreatedDate = DBTools.GetSysDate()
            };
            _session.Add(entity);
            _session.SubmitChanges();
            // Id is read back after SubmitChanges, once the insert has assigned it, so the
            // caller's model carries the new id.
            model.Id = entity.Id;
        }

        /// <summary>
        /// 修改客人信息(姓名、拼音、手机、邮箱)
        /// </summary>
        public void ModifyMem_Passenger(Mem_PassengerModel model, string path)
        {
            // Edits the stored row in place; AccountId and the creation fields keep their existing
            // values.
            var entity = _session.GetById(model.Id);
            entity.Name = model.Name.ToTrim();
            entity.PinYinName = new XMLTools(path).ConvertPinYinTrim(model.Name);
            entity.Mobile = model.Mobile.ToTrim();
            entity.Email = model.Email.ToTrim();
            entity.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.ModifiedDate = DBTools.GetSysDate();
            _session.SubmitChanges();
        }

        /// <summary>
        /// 删除客人信息
        /// </summary>
        public void DeleteMem_PassengerByID(int id)
        {
            // Deletes the row by key and saves straight away.
            _session.Delete(id);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 根据Id查客人信息,没有时为null
        /// </summary>
        public Mem_PassengerModel GetPassengerById(int Id)
        {
            // Only these five columns are projected, so the pinyin name and the audit fields are
            // not returned.
            return _session.GetAll().Where(a => a.Id == Id).Select(a => new Mem_PassengerModel
            {
                Id = a.Id,
                AccountId = a.AccountId,
                Name = a.Name,
                Mobile = a.Mobile,
                Email = a.Email
            }).FirstOrDefault();
        }

        /// <summary>
        /// 邮箱是否已被客人使用
        /// </summary>
        public bool CheckEmailIsExists(string Email)
        {
            // Trimmed so the check lines up with stored emails, which are trimmed when a passenger
            // is added or edited.
            string email = Email.ToTrim();
            return _session.IsExists(a => a.Email == email);
        }
    }
}
