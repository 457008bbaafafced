/*
 * Stores, reads, searches, updates and deletes member integral detail records through the session
 * inherited from BaseService, mapping between the entity and CrmMemberIntegralDetailModel with
 * AutoMapper.ToMap. The search method treats default-valued model fields as absent and chains one
 * equality filter per set field onto one query before paging it. The update method loads the
 * entity by id, copies each model field that differs onto it, then submits. Add and update persist
 * through SubmitChanges, while delete hands the id straight to the session.
 */
namespace BELTETRA.Biz.CrmMember
{
    using BELTETRA.Core;
    using BELTETRA.NewModels.Model.CrmMember;
    using BELTETRA.Persistence;
    using global::System;
    using global::System.Linq;

    public class CrmMemberIntegralDetailService : BaseService<Crm_Member_IntegralDetail>
    {
        public void AddCrmMemberIntegralDetail(CrmMemberIntegralDetailModel model)
        {
            // The model is mapped onto a new, empty entity, so any field the mapping does not fill
            // keeps the entity's default value.
            Crm_Member_IntegralDetail detail = AutoMapper.ToMap<CrmMemberIntegralDetailModel, Crm_Member_IntegralDetail>(model, new Crm_Member_IntegralDetail());
            base._session.Add<Crm_Member_IntegralDetail>(detail);
            base._session.SubmitChanges();
        }

        public CrmMemberIntegralDetailModel GetCrmMemberIntegralDetailById(object id)
        {
            // The loaded entity is copied into a new model instance, so changes to the returned
            // model do not touch the session's tracked entity.
            Crm_Member_IntegralDetail detail = base._session.GetById(id);
            return AutoMapper.ToMap<Crm_Member_IntegralDetail, CrmMemberIntegralDetailModel>(detail, new CrmMemberIntegralDetailModel());
        }

        public PagedList<CrmMemberIntegralDetailModel> GetByCondition(CrmMemberIntegralDetailModel model, int pageIndex, int pageSize)
        {
            // The query stays an IQueryable, so each filter below is added to the query itself and
            // nothing runs until Pagination executes it.
            IQueryable<Crm_Member_IntegralDetail> source = base._session.GetAll<Crm_Member_IntegralDetail>();
            // A default value in the model (0, null or default DateTime) means "no filter". A
            // model with only MemIntegralCode set adds just one where clause, and a record whose
            // Id is 0 can never be searched for by Id.
            if (model.Id != 0L)
            {
                source = from a in source
                where a.Id == model.Id
                select a;
            }
            if (model.IntegralDetailCode != null)
            {
                source = from a in source
                where a.IntegralDetailCode == model.IntegralDetailCode
                select a;
            }
            if (model.MemIntegralCode != null)
            {
                source = from a in source
                where a.MemIntegralCode == model.MemIntegralCode
                select a;
            }
            // Zero counts as unset, so a search cannot ask for records whose IntegralType or
            // IntegralCount is exactly 0; that field is then simply not filtered.
            if (model.IntegralType != 0)
            {
                source = from a in source
                where a.IntegralType == model.IntegralType
                select a;
            }
            if (model.IntegralCount != 0)
            {
                source = from a in source
                where a.IntegralCount == model.IntegralCount
                select a;
            }
            if (model.ProductCode != null)
            {
                source = from a in source
                where a.ProductCode == model.ProductCode
                select a;
            }
            // Comparing against new DateTime() skips the filter when no date was given; when one
            // is given the match is exact, time of day included.
            if (model.CreateDate != new DateTime())
            {
                source = from a in source
                where a.CreateDate == model.CreateDate
                select a;
            }
            if (model.IntegralRule != null)
            {
                source = from a in source
                where a.IntegralRule == model.IntegralRule
                select a;
            }
            // The projection runs inside the query, so only these eight columns are read, and the
            // page window comes from pageIndex and pageSize.
            PagedList<CrmMemberIntegralDetailModel> list2 = Pagination.ToPagedList<CrmMemberIntegralDetailModel>(from crm_member_integraldetail in source select new CrmMemberIntegralDetailModel { Id = crm_member_integraldetail.Id, IntegralDetailCode = crm_member_integraldetail.IntegralDetailCode, MemIntegralCode = crm_member_integraldetail.MemIntegralCode, IntegralType = crm_member_integraldetail.IntegralType, IntegralCount = crm_member_integraldetail.IntegralCount, ProductCode = crm_member_integraldetail.ProductCode, CreateDate = crm_member_integraldetail.CreateDate, IntegralRule = crm_member_integraldetail.IntegralRule }, pageIndex, pageSize);
            return list2;
        }

        public void UpdateCrmMemberIntegralDetail(object id, CrmMemberIntegralDetailModel model)
        {
            // Every field, including Id, is overwritten whenever it differs, so after the call
            // each listed field equals the model's value, nulls included.
            Crm_Member_IntegralDetail detail = base._session.GetById(id);
            if (detail.Id != model.Id)
            {
                detail.Id = model.Id;
            }
            if (detail.IntegralDetailCode != model.IntegralDetailCode)
            {
                detail.IntegralDetailCode = model.IntegralDetailCode;
            }
            if (detail.MemIntegralCode != model.MemIntegralCode)
            {
                detail.MemIntegralCode = model.MemIntegralCode;
            }
            if (detail.IntegralType != model.IntegralType)
            {
                detail.IntegralType = model.IntegralType;
            }
            if (detail.IntegralCount != model.IntegralCount)
            {
                detail.IntegralCount = model.IntegralCount;
            }
            if (detail.ProductCode != model.ProductCode)
            {
                detail.ProductCode = model.ProductCode;
            }
            if (detail.CreateDate != model.CreateDate)
            {
                detail.CreateDate = model.CreateDate;
            }
            if (detail.IntegralRule != model.IntegralRule)
            {
                detail.IntegralRule = model.IntegralRule;
            }
            // None of the assignments above are stored until this submit.
            base._session.SubmitChanges();
        }

        public void DeleteCrmMemberIntegralDetailById(object id)
        {
            base._session.Delete(id);
        }
    }
}
