namespace BELTETRA.Persistence.Dest
{
	using System;

	/// <summary>
	/// 目的地图片关联:所属目的地记录的内码(Dest_Sight.Id等)
	/// </summary>
	public partial class Map_DestPicture
	{
		
		private System.Nullable<int> _DestId;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DestId", Storage="_DestId", DbType="Int")]
		public System.Nullable<int> DestId
		{
			get
			{
				return this._DestId;
			}
			set
			{
				if ((this._DestId != value))
				{
					this.SendPropertyChanging("DestId");
					this._DestId = value;
					this.SendPropertyChanged("DestId");
				}
			}
		}
	}
}
