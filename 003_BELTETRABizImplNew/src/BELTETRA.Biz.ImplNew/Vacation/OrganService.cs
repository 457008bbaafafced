/*
 * Creates, reads and partly updates organisation records, and checks whether an organisation name
 * is already taken.
 */
using System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// Every write goes through the `_session` inherited from `BaseService&lt;Organ&gt;` and is
    /// committed with `SubmitChanges`.
    /// </summary>
    public class OrganService : BaseService<Organ>
    {
        /// <summary>
        /// Only `model` is read when building the record, and it returns the new id.
        /// </summary>
        public Guid AddOrgan(CrmDistributorsModel model,int level,int channel)
        {
            // New organisations start with `IsVailable` set to 0 and a fixed `AreaId`, and both
            // the contact and the creator are taken from `model.CreateBy`.
            var organ = new Organ()
            {
                IsVailable = 0,
                OrganName = model.OrganModel.OrganName,
                ParentId = model.OrganModel.ParentId,
                Address = model.OrganModel.Address,
                AreaId = Guid.Parse("1E7C9CA6-AE7B-4046-BAA4-337C55D8625C"),//目前只支持成都
                CreatedBy = model.CreateBy,
                LinkMan = model.CreateBy,//联系人注册人
                CreatedDate = DBTools.GetSysDate(),
                OrganId = Guid.NewGuid(),//组织机构id
                OrganNum = DBTools.GetSeqNo("70")//组织机构编号
            };
            this._session.Add<Organ>(organ);
            _session.SubmitChanges();
            // The id comes from `Guid.NewGuid()` in code, so it is known without reading the
            // record back.
            return organ.OrganId;
        }

        private Organ GetEntityById(Guid id)
        {
            return this._session.Get<Organ>(a => a.OrganId == id);
        }

        /// <summary>
        /// 组织机构名称是否重复
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsRepeat(string value)
        {
            // The name must match exactly; similar names, or the same name with different spacing,
            // do not count as repeats.
            return _session.IsExists<Organ>(a => a.OrganName == value);
        }

        public VacationOrganModel GetModelById(Guid id)
        {
            Organ entity = GetEntityById(id);
            // Maps the loaded entity onto a new `VacationOrganModel`.
            return AutoMapper.ToMap<Organ, VacationOrganModel>(entity, new VacationOrganModel());
        }


        /// <summary>
        /// 修改组织机构
        /// </summary>
        /// <param name="model"></param>
        public void Update(VacationOrganModel model)
        {
            Organ organ = this._session.Get<Organ>(a => a.OrganId == model.OrganId);
            if (!model.Remark.IsNullOrEmpty())
            {
                organ.Remark = model.Remark;
            }
            if (!model.OrganName.IsNullOrEmpty())
            {
                organ.OrganName = model.OrganName;
            }
            // `Guid.Empty` means no value here, so the creator is kept.
            if (model.CreatedBy!=default(Guid))
            {
                organ.CreatedBy = model.CreatedBy;
            }
            if (!model.Address.IsNullOrEmpty())
            {
                organ.Address = model.Address;
            }
            _session.SubmitChanges();
        }
    }
}
