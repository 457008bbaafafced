/*
 * Manages a two-level dictionary of Sys_Dictionary rows: roots flagged IsRoot 1, and children
 * flagged IsRoot 0 that point at a root through ParentId. Callers page through roots and add or
 * edit them, then list, add or edit the children under a chosen root. Each add or edit stamps the
 * current login code and database time before SubmitChanges persists it on the shared repository
 * session. Rows are marked valid or invalid through a 0/1 IsValid flag instead of being removed,
 * and a name check looks for any row with a matching FieldName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.Persistence.Ticket;
using System.Linq.Expressions;
using BELTETRA.QModel.System;

namespace BELTETRA.Biz.System
{
    /// <summary>
    /// 公共字典服务
    /// </summary>
    public class DicService : BaseService<SysDictionaryModel, Sys_Dictionary, int>, IDicService
    {

        public DicService(IRepository<Sys_Dictionary> session) : base(session) { }

        /// <summary>
        /// 获取字典根列表
        /// </summary>
        /// <returns></returns>
        public PagedList<SysDictionaryModel> GetPagedRootDictionaries(
            DictionaryQModel qModel)
        {
            // The query starts from root rows only, and each optional condition below narrows that
            // same query before paging.
            var query = _session.GetAll().Where(a=>a.IsRoot==1);
            if (!qModel.FieldName.IsNullOrEmpty())
            {
                // The trimmed name is matched as a substring, so entering "ab" also finds "xabc".
                var str = qModel.FieldName.Trim();
                query = query.Where(a => a.FieldName.Contains(str));
            }
            if (!qModel.IsValid.IsNullOrEmpty())
            {
                // IsValid arrives as text and is converted to an int before the comparison, so "0"
                // selects invalid roots.
                var vModel = Convertor.ToInt(qModel.IsValid);
                query = query.Where(a => a.IsValid == vModel);
            }

            return query
               .ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize)
               .ToMapList<Sys_Dictionary, SysDictionaryModel>(new PagedList<SysDictionaryModel>());
        }

        /// <summary>
        /// 存加根节点
        /// </summary>
        /// <param name="model"></param>
        public void AddRootDictionary(SysDictionaryModel model)
        {
            // New roots are forced to IsRoot 1 and IsValid 1, whatever the caller set.
            model.IsRoot = 1;
            model.IsValid = 1;
            model.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            model.CreatedDate = DBTools.GetSysDate();
            _session.Add(model.ToMap<SysDictionaryModel, Sys_Dictionary>(new Sys_Dictionary()));
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改根节点
        /// </summary>
        /// <param name="model"></param>
        public void UpdateRootDictionary(SysDictionaryModel model)
        {
            // Only the modifier, modification date, FieldName and Remark are copied onto the
            // loaded entity, and all other columns keep their stored values.
            var model1 = _session.GetById(model.Id);
            model1.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            model1.ModifiedDate = DBTools.GetSysDate();
            model1.FieldName = model.FieldName;
            model1.FieldName = model.FieldName;
            model1.Remark = model.Remark;

            _session.SubmitChanges();
        }
        /// <summary>
        /// 逻辑删除
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isValid"></param>
        public void LogicDelete(int id,int isValid)
        {
            var s = _session.GetById(id);
            // The argument is the current state and gets flipped: passing 0 stores 1, and passing
            // 1 or any other value stores 0.
            if (isValid == 0)
            {
                s.IsValid = 1;
            }
            else
            {
                s.IsValid = 0;
            }

            _session.SubmitChanges();
        }
        /// <summary>
        /// 获取非根节点
        /// </summary>
        /// <param name="rootId"></param>
        /// <returns></returns>
        public IList<SysDictionaryModel> GetNodesDictoriesByRoot(int rootId)
        {
            IList<SysDictionaryModel> modelRe=new List<SysDictionaryModel>();
            // Only valid children whose ParentId equals rootId are selected, and the list handed
            // to ToMapList is the one returned.
            _session.GetAll().Where(a => a.IsRoot == 0 && a.IsValid == 1 && a.ParentId==rootId)
                .ToList().ToMapList<Sys_Dictionary, SysDictionaryModel>(modelRe);
            return modelRe;
        }
        /// <summary>
        /// 添加非根节点
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddNodesDictionary(SysDictionaryModel model)
        {
                // Children get IsRoot 0 and IsValid 1, and ParentId comes from the caller's model.
                // The method returns 1 once SubmitChanges returns.
                model.IsRoot = 0;
                model.IsValid = 1;
                model.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
                model.CreatedDate = DBTools.GetSysDate();
                _session.Add(model.ToMap<SysDictionaryModel, Sys_Dictionary>(new Sys_Dictionary()));
                _session.SubmitChanges();
                return 1;
            
        }

        /// <summary>
        /// 修改非根节点
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateNodesDictionary(SysDictionaryModel model)
        {
                // Remark and Value are updated, and the creator fields are overwritten with the
                // current user and time.
                var model1 = _session.GetById(model.Id);
                model1.Remark = model.Remark;
                model1.Value = model.Value;
                model1.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
                model1.CreatedDate = DBTools.GetSysDate();
                _session.SubmitChanges();
                return 1;

        }
        /// <summary>
        /// 检查数据是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckDataIsExists(string value)
        {
            // The trimmed value is compared against root and child rows alike, regardless of
            // IsValid, and any single match returns true.
            var model = _session.GetAll().Where(a=>a.FieldName==value.Trim()).ToList();
            if (model.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
