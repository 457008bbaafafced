/*
 * Keeps quota records keyed by InformationNum, each holding total, used, reserved and available
 * amounts. AddTolQuota creates a record with a generated code and creator details, then copies the
 * stored entity back into the caller's model. UpdateTolQuota works out the available amount again
 * from the other three. The two ByDate methods move personNum between available and used in
 * opposite directions, so calling one and then the other with the same values restores the record.
 */
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System.Linq;

namespace BELTETRA.Biz.Vacation
{
    public class HotTolQuotaService : BaseService<Hot_TolQuota>
    {
        public void AddTolQuota(HotTolQuotaModel tolQuotaModel) {
            Hot_TolQuota newtolQuota = new Hot_TolQuota();
            tolQuotaModel.ToMap<HotTolQuotaModel, Hot_TolQuota>(newtolQuota);

            // The code comes from a database sequence, the creator from the current user's
            // LoginId, and the date from the session's system date rather than the local clock.
            newtolQuota.TolQuotaCode = DBTools.GetSeqNo("53");
            newtolQuota.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            newtolQuota.CreateDate = this._session.GetSysDate();
            this._session.Add(newtolQuota);
            this._session.SubmitChanges();
            // Mapping back after the commit gives the caller the generated code and creation
            // fields.
            newtolQuota.ToMap<Hot_TolQuota, HotTolQuotaModel>(tolQuotaModel);
        }

        public void UpdateTolQuota(HotTolQuotaModel tolQuotaModel) {
            Hot_TolQuota tolQuota = _session.GetById(tolQuotaModel.TolQuotaId);
            tolQuota.ToltalQuota = tolQuotaModel.ToltalQuota;
            tolQuota.UsedQuota = tolQuotaModel.UsedQuota;
            tolQuota.Reserved = tolQuotaModel.Reserved;
            // For example, total 100, used 30 and reserved 10 give 60 available.
            tolQuota.AvailQuota = tolQuota.ToltalQuota - tolQuota.UsedQuota - tolQuota.Reserved;
            this._session.SubmitChanges();
        }

        public HotTolQuotaModel GetTolQuotaByInformationNum(HotTolQuotaModel tolQuotaModel) {
            IQueryable<Hot_TolQuota> tolQuotaList = _session.GetAll().Where(temp => temp.InformationNum.Equals(tolQuotaModel.InformationNum));
            // When nothing matches, the model is returned as it was passed in.
            if (tolQuotaList != null && tolQuotaList.Count() > 0) {
                tolQuotaList.FirstOrDefault().ToMap<Hot_TolQuota, HotTolQuotaModel>(tolQuotaModel);
            }

            return tolQuotaModel;
        }

        /// <summary>
        /// 根据产品编码更新产品配额
        /// </summary>
        /// <param name="productCode">产品编码</param>
        public void UpdateTolProductQuotaByDate(string productCode, int personNum) {
            Hot_TolQuota tolQuota = this._session.Get(a => a.InformationNum == productCode);
            // Available 60 and used 30 with personNum 3 become 57 and 33; total and reserved are
            // left as they were.
            tolQuota.AvailQuota = tolQuota.AvailQuota - personNum;
            tolQuota.UsedQuota = tolQuota.UsedQuota + personNum;
            this._session.SubmitChanges();
        }

        /// <summary>
        /// 根据产品编码更新产品配额
        /// </summary>
        /// <param name="productCode">产品编码</param>
        public void UpdateTolProductQuotaDeleteByDate(string productCode, int personNum) {
            Hot_TolQuota tolQuota = this._session.Get(a => a.InformationNum == productCode);
            // This reverses the booking above by the same personNum.
            tolQuota.AvailQuota = tolQuota.AvailQuota + personNum;
            tolQuota.UsedQuota = tolQuota.UsedQuota - personNum;
            this._session.SubmitChanges();
        }
    }
}
