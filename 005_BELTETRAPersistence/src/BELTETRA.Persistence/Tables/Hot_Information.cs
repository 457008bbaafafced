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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information")]
	public partial class Hot_Information : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InformationId;
		
		private string _InformationCode;
		
		private EntitySet<Hot_Information_Browse> _Hot_Information_Browse;
		
		private EntitySet<Hot_Information_Marketing> _Hot_Information_Marketing;
		
		private EntitySet<Hot_Information_OperateHistory> _Hot_Information_OperateHistory;
		
		private EntitySet<Hot_Information_Picture> _Hot_Information_Picture;
		
		private EntitySet<Hot_Information_Remarks> _Hot_Information_Remarks;
		
		private EntitySet<Hot_Information_SubjoinProduct> _Hot_Information_SubjoinProduct;
		
		private EntitySet<Hot_Information_Topics> _Hot_Information_Topics;
		
		private EntitySet<Hot_Information_Topics> _Hot_Information_Topics1;
		
		private EntitySet<Hot_Product_RecommendModule> _Hot_Product_RecommendModule;
		
		private EntitySet<Hot_Travel> _Hot_Travel;
		
		private EntitySet<VT_Advance_Order> _VT_Advance_Order;
		
		public Hot_Information()
		{
			this._Hot_Information_Browse = new EntitySet<Hot_Information_Browse>(new Action<Hot_Information_Browse>(this.attach_Hot_Information_Browse), new Action<Hot_Information_Browse>(this.detach_Hot_Information_Browse));
			this._Hot_Information_Marketing = new EntitySet<Hot_Information_Marketing>(new Action<Hot_Information_Marketing>(this.attach_Hot_Information_Marketing), new Action<Hot_Information_Marketing>(this.detach_Hot_Information_Marketing));
			this._Hot_Information_OperateHistory = new EntitySet<Hot_Information_OperateHistory>(new Action<Hot_Information_OperateHistory>(this.attach_Hot_Information_OperateHistory), new Action<Hot_Information_OperateHistory>(this.detach_Hot_Information_OperateHistory));
			this._Hot_Information_Picture = new EntitySet<Hot_Information_Picture>(new Action<Hot_Information_Picture>(this.attach_Hot_Information_Picture), new Action<Hot_Information_Picture>(this.detach_Hot_Information_Picture));
			this._Hot_Information_Remarks = new EntitySet<Hot_Information_Remarks>(new Action<Hot_Information_Remarks>(this.attach_Hot_Information_Remarks), new Action<Hot_Information_Remarks>(this.detach_Hot_Information_Remarks));
			this._Hot_Information_SubjoinProduct = new EntitySet<Hot_Information_SubjoinProduct>(new Action<Hot_Information_SubjoinProduct>(this.attach_Hot_Information_SubjoinProduct), new Action<Hot_Information_SubjoinProduct>(this.detach_Hot_Information_SubjoinProduct));
			this._Hot_Information_Topics = new EntitySet<Hot_Information_Topics>(new Action<Hot_Information_Topics>(this.attach_Hot_Information_Topics), new Action<Hot_Information_Topics>(this.detach_Hot_Information_Topics));
			this._Hot_Information_Topics1 = new EntitySet<Hot_Information_Topics>(new Action<Hot_Information_Topics>(this.attach_Hot_Information_Topics1), new Action<Hot_Information_Topics>(this.detach_Hot_Information_Topics1));
			this._Hot_Product_RecommendModule = new EntitySet<Hot_Product_RecommendModule>(new Action<Hot_Product_RecommendModule>(this.attach_Hot_Product_RecommendModule), new Action<Hot_Product_RecommendModule>(this.detach_Hot_Product_RecommendModule));
			this._Hot_Travel = new EntitySet<Hot_Travel>(new Action<Hot_Travel>(this.attach_Hot_Travel), new Action<Hot_Travel>(this.detach_Hot_Travel));
			this._VT_Advance_Order = new EntitySet<VT_Advance_Order>(new Action<VT_Advance_Order>(this.attach_VT_Advance_Order), new Action<VT_Advance_Order>(this.detach_VT_Advance_Order));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InformationId
		{
			get
			{
				return this._InformationId;
			}
			set
			{
				if ((this._InformationId != value))
				{
					this.SendPropertyChanging();
					this._InformationId = value;
					this.SendPropertyChanged("InformationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InformationCode
		{
			get
			{
				return this._InformationCode;
			}
			set
			{
				if ((this._InformationCode != value))
				{
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Browse", Storage="_Hot_Information_Browse", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Browse> Hot_Information_Browse
		{
			get
			{
				return this._Hot_Information_Browse;
			}
			set
			{
				this._Hot_Information_Browse.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Marketing", Storage="_Hot_Information_Marketing", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Marketing> Hot_Information_Marketing
		{
			get
			{
				return this._Hot_Information_Marketing;
			}
			set
			{
				this._Hot_Information_Marketing.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_OperateHistory", Storage="_Hot_Information_OperateHistory", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_OperateHistory> Hot_Information_OperateHistory
		{
			get
			{
				return this._Hot_Information_OperateHistory;
			}
			set
			{
				this._Hot_Information_OperateHistory.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Picture", Storage="_Hot_Information_Picture", ThisKey="InformationCode", OtherKey="InofrmationNum")]
		public EntitySet<Hot_Information_Picture> Hot_Information_Picture
		{
			get
			{
				return this._Hot_Information_Picture;
			}
			set
			{
				this._Hot_Information_Picture.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Remarks", Storage="_Hot_Information_Remarks", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Remarks> Hot_Information_Remarks
		{
			get
			{
				return this._Hot_Information_Remarks;
			}
			set
			{
				this._Hot_Information_Remarks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_SubjoinProduct", Storage="_Hot_Information_SubjoinProduct", ThisKey="InformationCode", OtherKey="InfomationCode")]
		public EntitySet<Hot_Information_SubjoinProduct> Hot_Information_SubjoinProduct
		{
			get
			{
				return this._Hot_Information_SubjoinProduct;
			}
			set
			{
				this._Hot_Information_SubjoinProduct.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Topics", Storage="_Hot_Information_Topics", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Topics> Hot_Information_Topics
		{
			get
			{
				return this._Hot_Information_Topics;
			}
			set
			{
				this._Hot_Information_Topics.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Topics1", Storage="_Hot_Information_Topics1", ThisKey="InformationCode", OtherKey="InformationCode")]
		public EntitySet<Hot_Information_Topics> Hot_Information_Topics1
		{
			get
			{
				return this._Hot_Information_Topics1;
			}
			set
			{
				this._Hot_Information_Topics1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Product_RecommendModule", Storage="_Hot_Product_RecommendModule", ThisKey="InformationCode", OtherKey="ProductCode")]
		public EntitySet<Hot_Product_RecommendModule> Hot_Product_RecommendModule
		{
			get
			{
				return this._Hot_Product_RecommendModule;
			}
			set
			{
				this._Hot_Product_RecommendModule.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Travel", Storage="_Hot_Travel", ThisKey="InformationCode", OtherKey="InformationNum")]
		public EntitySet<Hot_Travel> Hot_Travel
		{
			get
			{
				return this._Hot_Travel;
			}
			set
			{
				this._Hot_Travel.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_VT_Advance_Order", Storage="_VT_Advance_Order", ThisKey="InformationCode", OtherKey="ProductCode")]
		public EntitySet<VT_Advance_Order> VT_Advance_Order
		{
			get
			{
				return this._VT_Advance_Order;
			}
			set
			{
				this._VT_Advance_Order.Assign(value);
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
		
		private void attach_Hot_Information_Browse(Hot_Information_Browse entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Browse(Hot_Information_Browse entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Marketing(Hot_Information_Marketing entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Marketing(Hot_Information_Marketing entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_OperateHistory(Hot_Information_OperateHistory entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_OperateHistory(Hot_Information_OperateHistory entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Picture(Hot_Information_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Picture(Hot_Information_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Remarks(Hot_Information_Remarks entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Remarks(Hot_Information_Remarks entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_SubjoinProduct(Hot_Information_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_SubjoinProduct(Hot_Information_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Topics(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Information_Topics(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Information_Topics1(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information1 = this;
		}
		
		private void detach_Hot_Information_Topics1(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information1 = null;
		}
		
		private void attach_Hot_Product_RecommendModule(Hot_Product_RecommendModule entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Product_RecommendModule(Hot_Product_RecommendModule entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_Hot_Travel(Hot_Travel entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_Hot_Travel(Hot_Travel entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
		
		private void attach_VT_Advance_Order(VT_Advance_Order entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = this;
		}
		
		private void detach_VT_Advance_Order(VT_Advance_Order entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Information = null;
		}
	}
}
#pragma warning restore 1591
