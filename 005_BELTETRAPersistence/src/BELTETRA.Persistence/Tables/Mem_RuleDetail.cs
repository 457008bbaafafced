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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_RuleDetail")]
	public partial class Mem_RuleDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RuleDetailId;
		
		private EntitySet<Mem_RuleDateMapping> _Mem_RuleDateMapping;
		
		public Mem_RuleDetail()
		{
			this._Mem_RuleDateMapping = new EntitySet<Mem_RuleDateMapping>(new Action<Mem_RuleDateMapping>(this.attach_Mem_RuleDateMapping), new Action<Mem_RuleDateMapping>(this.detach_Mem_RuleDateMapping));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RuleDetailId
		{
			get
			{
				return this._RuleDetailId;
			}
			set
			{
				if ((this._RuleDetailId != value))
				{
					this.SendPropertyChanging();
					this._RuleDetailId = value;
					this.SendPropertyChanged("RuleDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_RuleDetail_Mem_RuleDateMapping", Storage="_Mem_RuleDateMapping", ThisKey="RuleDetailId", OtherKey="RuleDetailId")]
		public EntitySet<Mem_RuleDateMapping> Mem_RuleDateMapping
		{
			get
			{
				return this._Mem_RuleDateMapping;
			}
			set
			{
				this._Mem_RuleDateMapping.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Mem_RuleDateMapping(Mem_RuleDateMapping entity)
		{
			this.SendPropertyChanging();
			entity.Mem_RuleDetail = this;
		}
		
		private void detach_Mem_RuleDateMapping(Mem_RuleDateMapping entity)
		{
			this.SendPropertyChanging();
			entity.Mem_RuleDetail = null;
		}
	}
}
#pragma warning restore 1591
