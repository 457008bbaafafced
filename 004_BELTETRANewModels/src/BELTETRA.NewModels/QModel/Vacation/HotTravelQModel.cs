/*
 * Carries query state on top of BaseQModel: a single HotTravelModel, a list of them, an
 * information code with its HotInformationModel, and a current day and operator type kept in
 * private fields.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 行程安排表查询
    /// </summary>
    public class HotTravelQModel : BaseQModel
    {
        #region 行程安排表查询Model

        /// <summary>
        /// 行程安排表
        /// </summary>
        public HotTravelModel TravelModel { get; set; }
        #endregion

        #region 行程安排表查询集合
        /// <summary>
        /// 行程安排表集合 
        /// </summary>
        public IList<HotTravelModel> TravelModels { get; set; }
        #endregion
       /// <summary>
       /// 编码
       /// </summary>
        public string InformationCode { get; set; }
        /// <summary>
        /// 资讯model
        /// </summary>
        public HotInformationModel ProductModel { get; set; }

        /// <summary>
        /// Starts at 1 rather than 0, so a fresh instance reads 1; the setter stores any int,
        /// including 0 or negatives, without checking.
        /// </summary>
        private int _currentDay = 1;
        /// <summary>
        /// 当前天
        /// </summary>
        public int CurrentDay
        {
            get { return _currentDay; }
            set 
            {
                _currentDay = value;
            }
        }

        /// <summary>
        /// This field has no access modifier, so it is private, and it reads 0 until
        /// CurrentOperatorType is set.
        /// </summary>
        int currentOperatorType;
        /// <summary>
        /// 当前操作类型
        /// </summary>
        public int CurrentOperatorType
        {
            get { return currentOperatorType; }
            set { currentOperatorType = value; }
        }
    }
}
