/*
 * Manages hot-topic records through the inherited _session. AddHotTopics inserts a record with a
 * generated six-character TopicCode, and the update and lookup methods then find a record by that
 * code. GetHotTopicsList filters and pages records for display, while GetTopics and GetHotTopics
 * return only records whose date window covers the current time. In the model, a zero number, an
 * empty string or a default date means "no filter" when listing and "keep the stored value" when
 * updating. Changes reach the store only when SubmitChanges runs.
 */
namespace BELTETRA.Biz.Vacation
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using BELTETRA.Persistence;
    using BELTETRA.NewModels.Model.Vacation;
    using BELTETRA.Core;
    using BELTETRA.NewModels.QModel.Vacation;

    public class HotTopicsService : BaseService<Hot_Topics>
    {
        /// <summary>
        /// Draws again whenever _session.IsExists finds a stored topic with the same code, so the
        /// loop runs once for each collision.
        /// </summary>
        private string GetCode()
        {
            string code = ValidateCode.CreateCodeStringSix();

            while (_session.IsExists(a => a.TopicCode == code))
            {
                code = ValidateCode.CreateCodeStringSix();
            }

            return code;
        }

        /// <summary>
        /// CreateDate comes from _session.GetSysDate, not from the caller, and TopicCode comes from
        /// GetCode. Add only stages the record; SubmitChanges writes it.
        /// </summary>
        public void AddHotTopics(HotTopicsModel model)
        {
            var hotTopics = new Hot_Topics()
            {
                CreateBy = model.CreateBy,
                CreateDate = _session.GetSysDate(),
                EndDate = model.EndDate,
                IsAvlid = model.IsAvlid,
                RuleCode = model.RuleCode,
                StartDate = model.StartDate,
                TopicExplain = model.TopicExplain,
                TopicName = model.TopicName,
                TopicNumber = model.TopicNumber,
                TopicRebate = model.TopicRebate,
                TopicCode = this.GetCode()
            };

            _session.Add(hotTopics);

            _session.SubmitChanges();
        }

        /// <summary>
        /// Each supplied field adds a Where, so all supplied fields must match, and a null model
        /// returns every record. StartDate matches on calendar day only, while EndDate must match
        /// exactly, time included.
        /// </summary>
        public PagedList<HotTopicsModel> GetHotTopicsList(HotTopicsModel model, int pageIndex, int pageSize)
        {
            var query = _session.GetAll();

            if (model != null)
            {
                if (!model.TopicName.IsNullOrEmpty())
                {
                    query = query.Where(a => a.TopicName.Contains(model.TopicName));
                }

                if (model.TopicNumber != 0)
                {
                    query = query.Where(a => a.TopicNumber == model.TopicNumber);
                }

                if (model.TopicRebate != 0)
                {
                    query = query.Where(a => a.TopicRebate == model.TopicRebate);
                }

                if (model.StartDate != default(DateTime))
                {
                    query = query.Where(a => a.StartDate.Date == model.StartDate.Date);
                }

                if (model.EndDate != default(DateTime))
                {
                    query = query.Where(a => a.EndDate == model.EndDate);
                }

                // The value 3 means "any" for IsAvlid. Every other value filters exactly,
                // including 0, so a caller that leaves the default 0 gets only records with
                // IsAvlid 0.
                if (model.IsAvlid != 3)
                {
                    query = query.Where(a => a.IsAvlid == model.IsAvlid);
                }
            }

            // Sorting by descending TopicId before paging lists the newest records first and keeps
            // the order of pages fixed.
            var models = query.OrderByDescending(a => a.TopicId).Select(a => new HotTopicsModel()
            {
                CreateBy = a.CreateBy,
                CreateDate = a.CreateDate,
                EndDate = a.EndDate,
                IsAvlid = a.IsAvlid,
                RuleCode = a.RuleCode,
                StartDate = a.StartDate,
                TopicExplain = a.TopicExplain,
                TopicName = a.TopicName,
                TopicNumber = a.TopicNumber,
                TopicRebate = a.TopicRebate,
                TopicCode = a.TopicCode,
                TopicId = a.TopicId
            }).ToPagedList(pageIndex, pageSize);

            return models;
        }

        /// <summary>
        /// Takes the first record with the given code and overwrites only IsAvlid. The code is
        /// expected to match a stored record.
        /// </summary>
        public void UpdateAvlidByCode(HotTopicsModel model)
        {
            var topics = _session.GetAll().Where(a => a.TopicCode == model.TopicCode).FirstOrDefault();

            topics.IsAvlid = model.IsAvlid;

            _session.SubmitChanges();
        }

        /// <summary>
        /// ToMap copies the found entity's fields onto the passed model, and that model is
        /// returned.
        /// </summary>
        public HotTopicsModel GetModelByCode(HotTopicsModel model)
        {
            model = _session.GetAll().Where(a => a.TopicCode == model.TopicCode).FirstOrDefault().ToMap<Hot_Topics, HotTopicsModel>(model);

            return model;
        }

        /// <summary>
        /// Partial update: empty, zero or default-date fields keep their stored values, but IsAvlid
        /// is always overwritten, so callers must send it. CreateBy and RuleCode are never changed
        /// here.
        /// </summary>
        public void UpdateHotTopics(HotTopicsModel model)
        {
            var topics = _session.GetAll().Where(a => a.TopicCode == model.TopicCode).FirstOrDefault();

            if (!model.TopicName.IsNullOrEmpty())
            {
                topics.TopicName = model.TopicName;
            }

            if (model.TopicNumber != 0)
            {
                topics.TopicNumber = model.TopicNumber;
            }

            if (model.TopicRebate != 0)
            {
                topics.TopicRebate = model.TopicRebate;
            }

            if (model.StartDate != default(DateTime))
            {
                topics.StartDate = model.StartDate;
            }

            if (model.EndDate != default(DateTime))
            {
                topics.EndDate = model.EndDate;
            }

            if (!model.TopicExplain.IsNullOrEmpty())
            {
                topics.TopicExplain = model.TopicExplain;
            }

            topics.IsAvlid = model.IsAvlid;

            _session.SubmitChanges();
        }

        /// <summary>
        /// Keeps topics whose StartDate to EndDate window contains DateTime.Now and that have at
        /// least one Hot_Information_Topics link with qModel.InformationCode. When nothing matches,
        /// it returns null rather than an empty list.
        /// </summary>
        public IList<HotTopicsModel> GetTopics(TravelSearchQModel qModel)
        {
            IList<HotTopicsModel> models = new List<HotTopicsModel>();

            var hotTopics = _session.GetAll().Where(a => a.StartDate <= DateTime.Now && a.EndDate >= DateTime.Now && a.Hot_Information_Topics.Where(b => b.InformationCode == qModel.InformationCode).Count() > 0).ToList();

            if (hotTopics.Count() > 0)
            {
                hotTopics.ToMapList(models);
                return models;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The date comes from DBTools.GetSysDate. Take(5) runs with no ordering, so which five
        /// active topics come back is left to the store. When none are active, it returns null.
        /// </summary>
        public List<HotTopicsModel> GetHotTopics()
        {
            var models= new List<HotTopicsModel>();

            var today = DBTools.GetSysDate();

            var hotTopics = _session.GetAll().Where(a => a.StartDate <= today && a.EndDate >= today).Take(5).ToList();

            if (hotTopics.Count() > 0)
            {
                hotTopics.ToMapList(models);
                return models;
            }
            else
            {
                return null;
            }
        }
    }
}
