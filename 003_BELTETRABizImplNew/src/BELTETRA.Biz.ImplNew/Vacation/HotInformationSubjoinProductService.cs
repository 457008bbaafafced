/*
 * Reads the link rows between one information item and its subjoin products, keeps only those
 * whose linked subjoin product has type 1, and maps them into view models with ToMapList.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using System.Transactions;
using BELTETRA.Core.Tools;
namespace BELTETRA.Biz.Vacation
{
    class HotInformationSubjoinProductService : BaseService<Hot_Information_SubjoinProduct>
    {
        /// <summary>
        /// 获得附加产品 中间表
        /// </summary>
        /// <param name="productCode">资讯编码</param>
        /// <returns></returns>
        public List<HotInformationSubjoinProductModel> GetSubjoinProductModels(string productCode)
        {
            List<HotInformationSubjoinProductModel> info = new List<HotInformationSubjoinProductModel>();
            try
            {
                info = new List<HotInformationSubjoinProductModel>();
                // The type check goes through the Hot_SubjoinProduct navigation property. A code
                // with no matching rows gives an empty list.
                List<Hot_Information_SubjoinProduct> list = _session.GetAll()
                    .Where(a => a.InfomationCode == productCode && a.Hot_SubjoinProduct.SubjoinProductType == 1)
                    .ToList();
                if (list == null)
                    return info;
                list.ToMapList(info);
                return info;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message is the original
                // message with a fixed suffix appended.
                throw new Exception(ex.Message + "获取产品附加中间表错误");
            }
        }
    }
}
