/*
 * Reads Hot_SubjoinProduct records through the inherited _session and copies them into
 * HotSubjoinProductModel objects with AutoMapper. Single records are looked up by code, optionally
 * narrowed by a product type. Lists are built from every record of a given type. The methods share
 * nothing but _session and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
namespace BELTETRA.Biz.Vacation
{
    public class HotSubjoinProductService : BaseService<Hot_SubjoinProduct>
    {
        /// <summary>
        /// 根据编号获取
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HotSubjoinProductModel GetModelByCode(HotSubjoinProductModel model)
        {
            // The caller's model supplies the code to search for and is also the mapping target,
            // so it is filled in place and returned. Only the code is matched, and the first hit
            // is taken.
            HotSubjoinProductModel modelModel = AutoMapper.ToMap<Hot_SubjoinProduct, HotSubjoinProductModel>(_session.GetAll().Where(a => a.SubjoinProductCode == model.SubjoinProductCode).FirstOrDefault(), model);
            return modelModel;
        }
        /// <summary>
        /// 获取以前所的数据
        /// </summary>
        /// <param name="SubjoinProductCode"></param>
        /// <returns></returns>
        public HotSubjoinProductModel GetHotSubjoinProductModel(string SubjoinProductCode)
        {
            try
            {
                HotSubjoinProductModel hotSPModel = new HotSubjoinProductModel();
                // Only records whose SubjoinProductType is 1 are matched here.
                Hot_SubjoinProduct hotSubproduct = _session.Get(a => a.SubjoinProductCode == SubjoinProductCode && a.SubjoinProductType == 1);
                if (hotSubproduct == null)
                {
                    // When nothing matches, a fresh empty model is returned rather than null.
                    return hotSPModel;
                }
                else
                {
                    AutoMapper.ToMap(hotSubproduct, hotSPModel);
                    // The reserve price comes from the linked Hot_Resources record. With no linked
                    // record it falls back to 0.
                    if (hotSubproduct.Hot_Resources != null) hotSPModel.SubjoinProductDiJia = hotSubproduct.Hot_Resources.ReservePrice; else hotSPModel.SubjoinProductDiJia = 0;
                    return hotSPModel;
                }
            }
            catch (Exception errr)
            {
                // The new exception carries the original message with a suffix added. The original
                // exception is not passed along as its inner exception.
                throw new Exception(errr.Message + "获取单个保险错误");
            }
        }
        /// <summary>
        /// 获取保险
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="areatype"></param>
        /// <returns>集合</returns>
        public List<HotSubjoinProductModel> GetHotSubjoinProductModels(int type, int areatype)
        {
            List<HotSubjoinProductModel> listModel = new List<HotSubjoinProductModel>();
            // Every record of the given type is mapped. If none match, the result is an empty
            // list.
            var query = _session.GetAll().Where(a => a.SubjoinProductType == type);
            AutoMapper.ToMapList(query.ToList(), listModel);
            return listModel;
        }
        /// <summary>
        /// 获取子产品
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subJoinProCode"></param>
        /// <returns></returns>
        public HotSubjoinProductModel GetHotSubjoinProModel(int type,string subJoinProCode)
        {
            HotSubjoinProductModel modelGet = new HotSubjoinProductModel();
            // Both type and code must match, and the first such record is mapped into the new
            // model.
            var model = AutoMapper.ToMap(_session.GetAll().Where(a => a.SubjoinProductType == type && a.SubjoinProductCode == subJoinProCode).FirstOrDefault(),modelGet);
            return model;
        }
        /// <summary>
        /// 获取子产品的集合
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<HotSubjoinProductModel> GetHotSubjoinProductList(int type)
        {
            List<HotSubjoinProductModel> listModel = new List<HotSubjoinProductModel>();
            // This runs the same type-only query as GetHotSubjoinProductModels.
            var query = _session.GetAll().Where(a => a.SubjoinProductType == type);
            AutoMapper.ToMapList(query.ToList(), listModel);
            return listModel;
        }
    }
}
