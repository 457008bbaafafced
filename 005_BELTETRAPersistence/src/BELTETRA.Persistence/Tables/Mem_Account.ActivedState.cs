/*
 * Adds an ActivedState integer column to Mem_Account, mapped with an explicit Name so the column
 * name does not depend on the property name.
 */
namespace BELTETRA.Persistence
{
	/// <summary>
	/// 会员账户的激活状态(会员查询按此筛选)
	/// </summary>
	public partial class Mem_Account
	{
		
		private int _ActivedState;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivedState", Name="ActivedState", DbType="Int NOT NULL")]
		public int ActivedState
		{
			get
			{
				return this._ActivedState;
			}
			set
			{
				if ((this._ActivedState != value))
				{
					// Passes the property name to SendPropertyChanging.
					this.SendPropertyChanging("ActivedState");
					this._ActivedState = value;
					this.SendPropertyChanged("ActivedState");
				}
			}
		}
	}
}
