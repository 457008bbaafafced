/*
 * Holds the visa record of one traveller on an order. It stores codes linking traveller, order and
 * resource, the resource name, and three int? status codes, plus a SysDictionary form of the visa
 * state. Properties pass values straight through, and nothing here checks the codes against the
 * documented ranges.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtTravellerVisaModel 
    /// </summary>
    public class VtTravellerVisaModel
    {
        /// <summary>
        /// Id reads 0 until set, while the three status fields are int? and read null.
        /// </summary>
        private long _id;
        private string _travellervisacode;
        private string _travellercode;
        private string _orderscode;
        private string _resourcescode;
        private string _resourcesname;
        /// <summary>
        /// VisaState, IsVisa and IsFast accept any int. For example, 5 for VisaState is stored
        /// unchanged even though only 0 to 2 are documented.
        /// </summary>
        private int? _visastate;
        private int? _isvisa;
        private int? _isfast;

        /// <summary>
        /// .ctor
        /// </summary>
        public VtTravellerVisaModel() { }

        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// TravellerVisaCode has no summary; it is a string key passed through unchanged.
        /// </summary>
        public string TravellerVisaCode
        {
            get { return _travellervisacode; }
            set { _travellervisacode = value; }
        }

        /// <summary>
        /// 游客编码
        /// </summary>
        public string TravellerCode
        {
            get { return _travellercode; }
            set { _travellercode = value; }
        }

        /// <summary>
        /// 订单编码
        /// </summary>
        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }

        /// <summary>
        /// 资源ID
        /// </summary>
        public string ResourcesCode
        {
            get { return _resourcescode; }
            set { _resourcescode = value; }
        }

        /// <summary>
        /// 资源名称
        /// </summary>
        public string ResourcesName
        {
            get { return _resourcesname; }
            set { _resourcesname = value; }
       }

        /// <summary>
        /// 签证状态(0：未签证 1：签证未使用 2签证已使用)
        /// </summary>
        public int? VisaState
        {
            get { return _visastate; }
            set { _visastate = value; }
        }

        /// <summary>
        /// 是否需要处理签证(0:不处理 1：处理)
        /// </summary>
        public int? IsVisa
        {
            get { return _isvisa; }
            set { _isvisa = value; }
        }

        /// <summary>
        /// 签证资料是否齐全
        /// </summary>
        public int? IsFast
        {
            get { return _isfast; }
            set { _isfast = value; }
        }

        /// <summary>
        /// VisaStateValue is kept apart from VisaState. Assigning VisaState = 2 leaves
        /// VisaStateValue as it was, so callers set both when they need them to agree.
        /// </summary>
        private SysDictionary _visastatevalue;
        public SysDictionary VisaStateValue
        {
            get { return _visastatevalue; }
            set { _visastatevalue = value; }
        }
    }
}
