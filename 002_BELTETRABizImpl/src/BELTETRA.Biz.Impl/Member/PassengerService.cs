/*
 * Reads, updates and batch-deletes website passenger records through the repository passed to the
 * base class. Entities are Mem_Passenger rows and callers get PassengerModel objects back. The
 * update method loads the tracked entity, copies the editable fields onto it and then calls
 * SubmitChanges to write them.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// 网站旅客信息
    /// </summary>
    public class PassengerService : BaseService<PassengerModel, Mem_Passenger, int>, IPassengerService
    {
        /// <summary>
        /// 网站旅客信息
        /// </summary>
        /// <param name="session"></param>
        public PassengerService(IRepository<Mem_Passenger> session)
            : base(session)
        {
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int DeleteAccountInfo(int[] ids)
        {
            int ret = 0;
            // The Where query runs only when it is enumerated. ToList below runs it once for the
            // count check, and DeleteBatch is handed the query itself, not that list.
            var list = _session.GetAll().Where(a => ids.Contains(a.Id));
            // The method returns 1 when at least one id matched and 0 otherwise, not a count of
            // deleted rows. For example, ids {5, 9} with only 5 present deletes 5 and returns 1,
            // and an empty array returns 0.
            if (list.ToList().Count > 0)
            {
                _session.DeleteBatch(list);
                ret = 1;
            }
            return ret;
        }
        /// <summary>
        /// 根据id得到旅客信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PassengerModel GetPassenger(PassengerQModel qModel)
        {
            Mem_Passenger model = _session.Get<Mem_Passenger>(a => a.Id == qModel.Id);
            PassengerModel m = AutoMapper.ToMap(model, new PassengerModel());           

            return m;
        }
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdatePassenger(PassengerModel model)
        {
            Mem_Passenger m = _session.GetById<Mem_Passenger>(model.Id);
            m.AccountId = model.AccountId;
            m.Name = model.Name;
            // The entity keeps Sex as a single char, so the model's value is converted on the way
            // in.
            m.Sex = Convert.ToChar(model.Sex);
            m.Address = model.Address;
            m.Birthday = model.Birthday;
            m.Tel = model.Tel;
            m.Mobile = model.Mobile;
            m.Email = model.Email;
            m.CertifyType = model.CertifyType;
            m.CertifyNo = model.CertifyNo;
            // ModifiedBy gets a fixed string, not a value from the model.
            m.ModifiedBy = "demo_user";
            m.ModifiedDate = DBTools.GetSysDate();
            // The field assignments above change only the loaded entity; nothing reaches the store
            // until this call.
            _session.SubmitChanges();
            return 1;
        }
    }
}
