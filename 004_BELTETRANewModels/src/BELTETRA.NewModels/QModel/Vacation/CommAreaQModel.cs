/*
 * Bundles area data in three levels for foreign areas and three for inland areas. Each level has
 * one CommAreaModel plus a collection of them: foreign region, nation and destination, and inland
 * region, province and destination. It adds a ParentCode and a Value string on top of whatever
 * BaseQModel supplies. Every member is a plain field-backed property that starts null, so a
 * consumer can rely only on the parts the producer filled.
 */
using System.Collections.Generic;
using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class CommAreaQModel : BaseQModel
    {
        /// <summary>
        /// 国外大区Model
        /// </summary>
        private CommAreaModel _ForeignAreaModel;

        /// <summary>
        /// 国外大区Model
        /// </summary>
        public CommAreaModel ForeignAreaModel
        {
            // ForeignAreaModel and ForeignAreaList are independent. Setting the single model does
            // not add it to the list or select it within the list.
            get { return _ForeignAreaModel; }
            set { _ForeignAreaModel = value; }
        }


        /// <summary>
        /// 国外大区集合
        /// </summary>
        private IList<CommAreaModel> _ForeignAreaList;

        /// <summary>
        /// 国外大区集合
        /// </summary>
        public IList<CommAreaModel> ForeignAreaList
        {
            // Collections start null rather than empty, so enumerating ForeignAreaList or any
            // other list before it is assigned throws NullReferenceException.
            get { return _ForeignAreaList; }
            set { _ForeignAreaList = value; }
        }

        /// <summary>
        /// 国家Model
        /// </summary>
        private CommAreaModel _ForeignNation;

        /// <summary>
        /// 国家Model
        /// </summary>
        public CommAreaModel ForeignNation
        {
            get { return _ForeignNation; }
            set { _ForeignNation = value; }
        }


        /// <summary>
        /// 国家集合
        /// </summary>
        private IList<CommAreaModel> _ForeignNationList;

        /// <summary>
        /// 国家集合
        /// </summary>
        public IList<CommAreaModel> ForeignNationList
        {
            get { return _ForeignNationList; }
            set { _ForeignNationList = value; }
        }

        /// <summary>
        /// 国外目的地Model
        /// </summary>
        private CommAreaModel _ForeignDestination;

        /// <summary>
        /// 国外目的地Model
        /// </summary>
        public CommAreaModel ForeignDestination
        {
            get { return _ForeignDestination; }
            set { _ForeignDestination = value; }
        }


        /// <summary>
        /// 国外目的地集合
        /// </summary>
        private PagedList<CommAreaModel> _ForeignDestinationList;

        /// <summary>
        /// 国外目的地集合
        /// </summary>
        public PagedList<CommAreaModel> ForeignDestinationList
        {
            // The two destination collections are typed PagedList<CommAreaModel>, unlike the
            // IList<CommAreaModel> used for regions, nations and provinces. Code that assigns them
            // must supply a PagedList.
            get { return _ForeignDestinationList; }
            set { _ForeignDestinationList = value; }
        }

        /// <summary>
        /// 国内 大区Model
        /// </summary>
        private CommAreaModel _InlandAreaModel;

        /// <summary>
        /// 国内大区Model
        /// </summary>
        public CommAreaModel InlandAreaModel
        {
            get { return _InlandAreaModel; }
            set { _InlandAreaModel = value; }
        }


        /// <summary>
        /// 国内大区集合
        /// </summary>
        private IList<CommAreaModel> _InlandAreaList;

        /// <summary>
        /// 国内大区集合
        /// </summary>
        public IList<CommAreaModel> InlandAreaList
        {
            get { return _InlandAreaList; }
            set { _InlandAreaList = value; }
        }


        /// <summary>
        /// 国内省Model
        /// </summary>
        private CommAreaModel _InlandProvinceModel;

        /// <summary>
        /// 国内省Model
        /// </summary>
        public CommAreaModel InlandProvinceModel
        {
            // The inland side has a province level where the foreign side has a nation level.
            // Otherwise the two sides mirror each other member for member.
            get { return _InlandProvinceModel; }
            set { _InlandProvinceModel = value; }
        }


        /// <summary>
        /// 国内省集合
        /// </summary>
        private IList<CommAreaModel> _InlandProvinceList;

        /// <summary>
        /// 国内省集合
        /// </summary>
        public IList<CommAreaModel> InlandProvinceList
        {
            get { return _InlandProvinceList; }
            set { _InlandProvinceList = value; }
        }

        /// <summary>
        /// 国内目的地Model
        /// </summary>
        private CommAreaModel _InlandDestination;

        /// <summary>
        /// 国内目的地Model
        /// </summary>
        public CommAreaModel InlandDestination
        {
            // InlandDestination holds one destination and InlandDestinationList holds the paged
            // set. The class does not require that destination to appear in the current page.
            get { return _InlandDestination; }
            set { _InlandDestination = value; }
        }


        /// <summary>
        /// 国内目的地集合
        /// </summary>
        private PagedList<CommAreaModel> _InlandDestinationList;

        /// <summary>
        /// 国内目的地集合
        /// </summary>
        public PagedList<CommAreaModel> InlandDestinationList
        {
            get { return _InlandDestinationList; }
            set { _InlandDestinationList = value; }
        }

        /// <summary>
        /// ParentCode and Value are plain strings with no tie to any of the models above. Nothing
        /// here checks that ParentCode matches a loaded area.
        /// </summary>
        private string _ParentCode;

        /// <summary>
        /// 父级编号
        /// </summary>
        public string ParentCode
        {
            get { return _ParentCode; }
            set { _ParentCode = value; }
        }

        private string _Value;

        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

    }
}
