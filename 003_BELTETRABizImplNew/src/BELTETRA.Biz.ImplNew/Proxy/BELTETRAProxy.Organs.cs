/*
 * Lists every organization as a number/name pair, ordered by organization number.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;
using CommonServiceLocator;

namespace BELTETRA.BIZ.Proxy
{
    public partial class BELTETRAProxy
    {
        /// <summary>
        /// 全部机构:Key为机构编号,Value为机构名称,按机构编号
        /// </summary>
        public IList<SysDictionary> GetOrgans()
        {
            // OrganNum is used both for sorting and as the Key.
            return ServiceLocator.Current.GetInstance<IRepository<Organ>>().GetAll()
                .OrderBy(a => a.OrganNum)
                .Select(a => new SysDictionary { Key = a.OrganNum, Value = a.OrganName })
                .ToList();
        }
    }
}
