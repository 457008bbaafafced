#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class VT_Traveller
	{
		
		private string _TravellerSpell;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerSpell", DbType="VarChar(100)")]
		public string TravellerSpell
		{
			get
			{
				return this._TravellerSpell;
			}
			set
			{
				if ((this._TravellerSpell != value))
				{
					this.SendPropertyChanging();
					this._TravellerSpell = value;
					this.SendPropertyChanged("TravellerSpell");
				}
			}
		}
	}
}
#pragma warning restore 1591
