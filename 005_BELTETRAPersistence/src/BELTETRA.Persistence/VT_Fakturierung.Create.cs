/*
 * Adds the FakturierungCode, CreateDate and CreateBy columns to the VT_Fakturierung entity, using
 * the same notify-before-and-after setter pattern through the class's SendPropertyChanging and
 * SendPropertyChanged.
 */
namespace BELTETRA.Persistence
{
	using System;

	/// <summary>
	/// 开票申请的编号与创建信息
	/// </summary>
	public partial class VT_Fakturierung
	{
		
		private string _FakturierungCode;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		/// <summary>
		/// Nullable Guid mapped to UniqueIdentifier; null means the column holds no value.
		/// </summary>
		private System.Nullable<System.Guid> _CreateBy;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FakturierungCode", DbType="VarChar(50)")]
		public string FakturierungCode
		{
			get
			{
				return this._FakturierungCode;
			}
			set
			{
				// The value is only written and both events raised when it really changes;
				// assigning the same code is a no-op.
				if ((this._FakturierungCode != value))
				{
					this.SendPropertyChanging();
					this._FakturierungCode = value;
					this.SendPropertyChanged("FakturierungCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
	}
}
