/*
 * Stores one serializable shopping-amount record for an order: a code, the order code, a
 * per-person amount, and separate adult, child and elderly amounts. All amounts are nullable
 * decimals behind plain get/set properties.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 购物额 Model
    /// </summary>
    [Serializable]
    public class VtShopPriceModel
    {
        #region Model
        private long _id;
        private string _shoppricecode;
        /// <summary>
        /// Price is not computed from AdultPrice, ChildPrice and OldPrice. With an adult amount of
        /// 300 and a child amount of 100, Price stays null unless it is assigned, so each figure
        /// must be set on its own.
        /// </summary>
        private decimal? _price;
        private string _orderscode;
        /// <summary>
        /// A null amount and 0 are different values here, and nothing converts one to the other.
        /// </summary>
        private decimal? _adultprice;
        private decimal? _childprice;
        private decimal? _oldprice;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string ShopPriceCode
        {
            set { _shoppricecode = value; }
            get { return _shoppricecode; }
        }
        /// <summary>
        /// 人均额
        /// </summary>
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// OrdersCode
        /// </summary>
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// 成人价格
        /// </summary>
        public decimal? AdultPrice
        {
            set { _adultprice = value; }
            get { return _adultprice; }
        }
        /// <summary>
        /// 儿童购物额
        /// </summary>
        public decimal? ChildPrice
        {
            set { _childprice = value; }
            get { return _childprice; }
        }
        /// <summary>
        /// 老人购物额
        /// </summary>
        public decimal? OldPrice
        {
            set { _oldprice = value; }
            get { return _oldprice; }
        }
        #endregion Model
    }
}
