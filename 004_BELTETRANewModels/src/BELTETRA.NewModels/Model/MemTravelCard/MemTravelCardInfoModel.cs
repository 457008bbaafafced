/*
 * Serializable record for a card, holding its codes, serial number, type, face value, discount
 * rate, sale price, expiry, area, cost, and sale and use status. Each value is kept in a private
 * field behind a plain get/set property. No property derives or validates anything, so SalesPrice
 * is not computed from ParValue and DiscountRate. IsSell, IsUsed and IsValid are plain ints whose
 * values carry no meaning inside this class.
 */
using System;
namespace BELTETRA.NewModels.Model.MemTravelCard
{
	/// <summary>
	/// <para>Description:MemTravelCardInfoModel 数据实体。</para>
	/// <para>Module:BELTETRA.NewModel</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2017/4/26 16:35:33 星期三</para>
	/// </summary>
	[Serializable]
    public class MemTravelCardInfoModel
    {
		private long _id;
		private string _travelcardcode;
		private int _serialnum;
		private string _cardnum;
		private int _cardtype;
		private string _companylogo;
		/// <summary>
		/// The money and rate fields are decimal, so a value such as 0.1 is held exactly rather
		/// than as a binary floating-point approximation.
		/// </summary>
		private decimal _parvalue;
		private decimal _discountrate;
		private decimal _salesprice;
		/// <summary>
		/// ExpireDate is non-nullable and reads DateTime.MinValue until set, while SellDate and
		/// UsedDate are nullable and stay null.
		/// </summary>
		private DateTime _expiredate;
		private string _expendarea;
		private decimal _financialcost;
		private int _issell;
		/// <summary>
		/// FinanceSeller reads Guid.Empty when it was never assigned.
		/// </summary>
		private Guid _financeseller;
		private DateTime? _selldate;
		private string _payername;
		private int _isused;
		private int _isvalid;
		private DateTime? _useddate;
		/// <summary>
		/// The history model has a property of the same name, but nothing in either class links the
		/// two.
		/// </summary>
		private string _cardbuildcode;
		/// <summary>
		/// Leaves every field at its type default; nothing is initialised here.
		/// </summary>
		public MemTravelCardInfoModel()
		{}
		#region Model
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string TravelCardCode
		{
			set{ _travelcardcode=value;}
			get{return _travelcardcode;}
		}
		public int SerialNum
		{
			set{ _serialnum=value;}
			get{return _serialnum;}
		}
		public string CardNum
		{
			set{ _cardnum=value;}
			get{return _cardnum;}
		}
		public int CardType
		{
			set{ _cardtype=value;}
			get{return _cardtype;}
		}
		public string CompanyLogo
		{
			set{ _companylogo=value;}
			get{return _companylogo;}
		}
		public decimal ParValue
		{
			set{ _parvalue=value;}
			get{return _parvalue;}
		}
		public decimal DiscountRate
		{
			set{ _discountrate=value;}
			get{return _discountrate;}
		}
		public decimal SalesPrice
		{
			set{ _salesprice=value;}
			get{return _salesprice;}
		}
		public DateTime ExpireDate
		{
			set{ _expiredate=value;}
			get{return _expiredate;}
		}
		public string ExpendArea
		{
			set{ _expendarea=value;}
			get{return _expendarea;}
		}
		public decimal FinancialCost
		{
			set{ _financialcost=value;}
			get{return _financialcost;}
		}
		public int IsSell
		{
			set{ _issell=value;}
			get{return _issell;}
		}
		public Guid FinanceSeller
		{
			set{ _financeseller=value;}
			get{return _financeseller;}
		}
		public DateTime? SellDate
		{
			set{ _selldate=value;}
			get{return _selldate;}
		}
		public string PayerName
		{
			set{ _payername=value;}
			get{return _payername;}
		}
		public int IsUsed
		{
			set{ _isused=value;}
			get{return _isused;}
		}
		public int IsValid
		{
			set{ _isvalid=value;}
			get{return _isvalid;}
		}
		public DateTime? UsedDate
		{
			set{ _useddate=value;}
			get{return _useddate;}
		}
		public string CardBuildCode
		{
			set{ _cardbuildcode=value;}
			get{return _cardbuildcode;}
		}
		#endregion Model

    }
}
