/*
 * Adds the OrdersCode, Title and Item columns to the VT_Invoice entity, with setters that raise
 * the class's changing and changed events only when a value really differs.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// 发票的订单编号、抬头和项目
	/// </summary>
	public partial class VT_Invoice
	{
		
		private string _OrdersCode;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				// String comparison is ordinal and case-sensitive, so changing only the case still
				// counts as a change.
				if ((this._OrdersCode != value))
				{
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		private string _Title;
		
		/// <summary>
		/// Title and Item are NVarChar(200), whereas OrdersCode is VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		private string _Item;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="NVarChar(200)")]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
				}
			}
		}
	}
}
