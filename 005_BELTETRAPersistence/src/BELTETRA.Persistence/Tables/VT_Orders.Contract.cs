/*
 * Adds four nullable columns to the VT_Orders row: the int PayState and the strings LinkManName,
 * LinkManMobile and TeamNum. Each property is backed by the private field named in its Storage
 * attribute, which LINQ to SQL reads and writes directly when loading rows. Setters route changes
 * through SendPropertyChanging and SendPropertyChanged, declared in VT_Orders.cs, so a tracking
 * DataContext sees each edit.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System;

	/// <summary>
	/// 订单的支付状态、联系人和团号(电子合同、报名意向书上写的)
	/// </summary>
	public partial class VT_Orders
	{
		
		private System.Nullable<int> _PayState;
		
		private string _LinkManName;
		
		private string _LinkManMobile;
		
		private string _TeamNum;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayState", DbType="Int")]
		public System.Nullable<int> PayState
		{
			get
			{
				return this._PayState;
			}
			set
			{
				// The lifted comparison treats null and 0 as different, so null to 0 raises both
				// events, while assigning the current value raises none and leaves the row
				// unmodified.
				if ((this._PayState != value))
				{
					this.SendPropertyChanging();
					this._PayState = value;
					this.SendPropertyChanged("PayState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManName", DbType="VarChar(50)")]
		public string LinkManName
		{
			get
			{
				return this._LinkManName;
			}
			set
			{
				if ((this._LinkManName != value))
				{
					this.SendPropertyChanging();
					this._LinkManName = value;
					this.SendPropertyChanged("LinkManName");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) caps the stored mobile text at 20 characters; the setter itself checks no
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManMobile", DbType="VarChar(20)")]
		public string LinkManMobile
		{
			get
			{
				return this._LinkManMobile;
			}
			set
			{
				if ((this._LinkManMobile != value))
				{
					this.SendPropertyChanging();
					this._LinkManMobile = value;
					this.SendPropertyChanged("LinkManMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50)")]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}
	}
}
