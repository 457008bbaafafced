/*
 * Represents a product's placement in a recommendation module. It links a module code to a product
 * code, gives the slot an integer order and a string validity flag, and records creator and
 * modifier as Guids with their dates. The remaining members carry product details for display with
 * the placement: name, price as text, type, line, departure and arrival city, and state. Departure
 * city and state each come as a raw value plus a SysDictionary object, and the caller fills these
 * separately. No member derives one value from another, so keeping each raw and dictionary pair
 * consistent is the caller's job.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// HotProductRecommendModuleModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HotProductRecommendModuleModel
    {
        public HotProductRecommendModuleModel()
        { }
        #region Model
        private int _id;
        private string _recommendmodulecode;
        private string _productcode;
        /// <summary>
        /// LocationIndex and LocationIndexhelp further down are two unrelated ints; changing one
        /// never updates the other, so code that sorts slots must pick one consistently.
        /// </summary>
        private int _locationindex;
        /// <summary>
        /// Validity is a string, not a bool, so any check has to compare text, and an unset
        /// instance holds null.
        /// </summary>
        private string _isvalid;
        private Guid _createby;
        /// <summary>
        /// CreateDate is non-nullable, while ModifiedDate is DateTime?. An unset creation date
        /// therefore reads DateTime.MinValue, and a never-modified record can carry null for its
        /// modification date.
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// ModifiedBy is a non-nullable Guid, so it always holds some value even when ModifiedDate
        /// is null; the two can disagree about whether a modification happened.
        /// </summary>
        private Guid _modifiedby;
        private DateTime? _modifieddate;


        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 推荐模块编码
        /// </summary>
        public string RecommendModuleCode
        {
            set { _recommendmodulecode = value; }
            get { return _recommendmodulecode; }
        }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode
        {
            set { _productcode = value; }
            get { return _productcode; }
        }
        /// <summary>
        /// 轮播位置排序
        /// </summary>
        public int LocationIndex
        {
            set { _locationindex = value; }
            get { return _locationindex; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsValid
        {
            set { _isvalid = value; }
            get { return _isvalid; }
        }
        public Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        public Guid ModifiedBy
        {
            set { _modifiedby = value; }
            get { return _modifiedby; }
        }
        public DateTime? ModifiedDate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }

        /// <summary>
        /// 产品名字
        /// </summary>
        private string _productname;

        /// <summary>
        /// 产品名字
        /// </summary>
        public string ProductName
        {
            get { return _productname; }
            set { _productname = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        private string _productprice;

        /// <summary>
        /// 价格
        /// </summary>
        public string ProductPrice
        {
            // Price is held as text, so sorting or summing needs parsing first, and a non-numeric
            // value is stored without complaint.
            get { return _productprice; }
            set { _productprice = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private string _producttype;

        /// <summary>
        /// 类型
        /// </summary>
        public string ProductType
        {
            get { return _producttype; }
            set { _producttype = value; }
        }

        /// <summary>
        /// 产品线
        /// </summary>
        private string _linetype;

        /// <summary>
        /// 产品线
        /// </summary>
        public string LineType
        {
            get { return _linetype; }
            set { _linetype = value; }
        }

        /// <summary>
        /// 位置
        /// </summary>
        private int _locationindexhelp;

        /// <summary>
        /// 位置
        /// </summary>
        public int LocationIndexhelp
        {
            get { return _locationindexhelp; }
            set { _locationindexhelp = value; }
        }

        /// <summary>
        /// 出发城市
        /// </summary>
        private string _departcity;

        /// <summary>
        /// 出发城市
        /// </summary>
        public string Departcity
        {
            get { return _departcity; }
            set { _departcity = value; }
        }

        /// <summary>
        /// 出发城市数据字典显示值
        /// </summary>
        private SysDictionary _departcityvalue;

        /// <summary>
        /// 出发城市数据字典显示值
        /// </summary>
        public SysDictionary DepartcityValue
        {
            // Holds the dictionary object for Departcity; assigning Departcity does not refresh
            // it, so set both together.
            get { return _departcityvalue; }
            set { _departcityvalue = value; }
        }

        /// <summary>
        /// 目的城市
        /// </summary>
        private string _arrivecity;

        /// <summary>
        /// 目的城市
        /// </summary>
        public string ArriveCity
        {
            get { return _arrivecity; }
            set { _arrivecity = value; }
        }

        /// <summary>
        /// 产品状态
        /// </summary>
        private int? _productstate;

        /// <summary>
        /// 产品状态
        /// </summary>
        public int? ProductState
        {
            // Nullable int: null means no state was assigned, which is distinct from a state of 0.
            get { return _productstate; }
            set { _productstate = value; }
        }

        /// <summary>
        /// 产品状态数据字典显示值
        /// </summary>
        private SysDictionary _productstatevalue;

        /// <summary>
        /// 产品状态数据字典显示值
        /// </summary>
        public SysDictionary ProductStateValue
        {
            // Like DepartcityValue, this is filled independently of ProductState and can fall out
            // of step with it.
            get { return _productstatevalue; }
            set { _productstatevalue = value; }
        }

        #endregion Model
    }
}
