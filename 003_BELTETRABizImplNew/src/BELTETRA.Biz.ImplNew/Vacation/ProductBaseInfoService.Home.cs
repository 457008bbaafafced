/*
 * Serves the online home page. OnSaleProducts defines which products count as on sale, and the
 * other methods filter it by product type and departure city. From that set they list products,
 * their destination areas, the parent areas of those destinations, and a product count per
 * destination. Area lookups match a product's ArriveCity to a Comm_Area code, then go up through
 * ParentCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Model;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品基本信息(线上首页:按类型的产品与产品的目的地)
    /// </summary>
    public partial class ProductBaseInfoService
    {
        /// <summary>
        /// 在售的产品:已发布、不是机票,网站渠道有今天起在售(IsLock)的团期
        /// </summary>
        private IQueryable<Hot_Information> OnSaleProducts()
        {
            // A product is on sale when it is published, is not of the air-ticket type, and has a
            // linked channel of type 1 with at least one quota that has IsLock set and is dated
            // today or later. The date check uses the date part of the server's current time.
            return _session.GetAll().Where(a => a.State == (int)ProductState.PublishOver && a.Type != (int)ProductType.Jipiao
                && a.Hot_Channels.Where(b => b.InformationNum == a.InformationCode && b.ChannelsType == 1
                    && b.Hot_Quota.Where(c => c.ChannelsCode == b.ChannelsCode && c.Dates.Date >= DateTime.Now.Date && c.IsLock == true).Count() > 0).Count() > 0);
        }

        /// <summary>
        /// 从出发城市出发、产品类型(1周边游,2国内游,3出境游)为type的在售产品,新建的在前
        /// </summary>
        public List<HotInformationModel> GetProductsByType(string type, string deparcity)
        {
            // The string type is converted once to the int compared with ProductType. Products are
            // loaded with ToList before being mapped into HotInformationModel.
            int productType = Convertor.ToInt(type);
            var products = OnSaleProducts().Where(a => a.ProductType == productType && a.Departcity == deparcity)
                .OrderByDescending(a => a.CreateDate).ToList();
            var models = new List<HotInformationModel>();
            products.ToMapList(models);
            return models;
        }

        /// <summary>
        /// 从出发城市出发、产品类型为type的在售产品所到的区域(区域类型为areaType)
        /// </summary>
        private IQueryable<Comm_Area> ProductArriveAreas(string departCity, int areaType, int type)
        {
            // Destination codes are gathered into memory first and then used in a Contains filter.
            // Only areas of the requested type whose code is some on-sale product's ArriveCity are
            // returned.
            var arriveCities = OnSaleProducts().Where(a => a.Departcity == departCity && a.ProductType == type).Select(a => a.ArriveCity).Distinct().ToList();
            return _session.GetAll<Comm_Area>().Where(a => a.Type == areaType && arriveCities.Contains(a.Code));
        }

        /// <summary>
        /// 产品目的地的上级区域(每个上级一项,ParentCode为上级的编号,AreaName为上级的名称),按上级编号
        /// </summary>
        public IList<CommAreaModel> GetProductParentAreas(string departCity, int areaType, int type)
        {
            // Each parent code appears once, in ascending order, and becomes both Code and
            // ParentCode of its entry.
            var parentCodes = ProductArriveAreas(departCity, areaType, type).Select(a => a.ParentCode).Distinct().OrderBy(a => a).ToList();
            var parents = _session.GetAll<Comm_Area>().Where(a => parentCodes.Contains(a.Code)).ToList();
            // A parent code with no Comm_Area row still yields an entry, with AreaName null.
            return parentCodes.Select(code => new CommAreaModel
            {
                ParentCode = code,
                Code = code,
                AreaName = parents.Where(a => a.Code == code).Select(a => a.AreaName).FirstOrDefault()
            }).ToList();
        }

        /// <summary>
        /// 上级区域parentCode下的产品目的地,按编号
        /// </summary>
        public List<CommAreaModel> GetProductAreas(string departCity, int areaType, int type, string parentCode)
        {
            // Only destinations directly under parentCode are kept, ordered by their own code.
            var areas = ProductArriveAreas(departCity, areaType, type).Where(a => a.ParentCode == parentCode).OrderBy(a => a.Code).ToList();
            var models = new List<CommAreaModel>();
            areas.ToMapList(models);
            return models;
        }

        /// <summary>
        /// 到达目的地(区域编号)的在售产品数
        /// </summary>
        public int GetProductsByArea(string areaCode)
        {
            // The count covers on-sale products of every type and departure city that arrive at
            // this area.
            return OnSaleProducts().Count(a => a.ArriveCity == areaCode);
        }
    }
}
