using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.QModel.System;
using System.Collections;
using System.Collections.Generic;
namespace BELTETRA.Biz.System
{
    /// <summary>
    /// Root entries are added and updated through separate methods from node entries, and only the
    /// node methods return an int.
    /// </summary>
    public interface IDicService : IBaseService<SysDictionaryModel, int>
    {
        /// <summary>
        /// Paging applies to root entries only. The children of a root come back as a full unpaged
        /// list from GetNodesDictoriesByRoot.
        /// </summary>
        PagedList<SysDictionaryModel> GetPagedRootDictionaries(DictionaryQModel qModel);

        #region
        /// <summary>根据根查找相关项目
        /// 根据根查找项目
        /// </summary>
        /// <param name="rootId">根Id</param>
        /// <returns>子项列表</returns>
        IList<SysDictionaryModel> GetNodesDictoriesByRoot(int rootId);
        #endregion

        #region 添加根数据字典
        /// <summary>添加根数据字典
        /// 添加根数据字典
        /// </summary>
        /// <param name="model">根数据字典</param>
        void AddRootDictionary(SysDictionaryModel model);
        #endregion

        #region 修改根级数据字典
        /// <summary>修改根级数据字典
        /// 修改根级数据字典
        /// </summary>
        /// <param name="model">数据字典实体</param>
        void UpdateRootDictionary(SysDictionaryModel model);
        #endregion

        #region 添加非根级data
        /// <summary>添加非根级data
        /// 添加非根级data
        /// </summary>
        /// <param name="model">data model</param>
        /// <returns></returns>
        int AddNodesDictionary(SysDictionaryModel model);
        #endregion

        #region 修改非根级数据字典
        /// <summary>修改非根级数据字典
        /// 修改非根级数据字典
        /// </summary>
        /// <param name="model">数据字典实体</param>
        /// <returns></returns>
        int UpdateNodesDictionary(SysDictionaryModel model);
        #endregion

        #region 逻辑删除（根结点数据字典）
        /// <summary>逻辑删除（根结点数据字典）
        /// 逻辑删除（根结点数据字典）
        /// </summary>
        /// <param name="id">数据字典Id</param>
        /// <param name="isValid">是否有效</param>
        void LogicDelete(int id, int isValid);
        #endregion

        #region 检查数据是否已存在
        /// <summary>检查数据是否已存在
        /// 检查数据是否已存在
        /// </summary>
        /// <param name="value">数据值</param>
        /// <returns>是否已存在</returns>
        bool CheckDataIsExists(string value);
        #endregion
    }
}
