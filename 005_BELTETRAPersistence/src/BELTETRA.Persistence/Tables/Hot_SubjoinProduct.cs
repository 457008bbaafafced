/*
 * Maps one row of dbo.Hot_SubjoinProduct, which carries a Money price, belongs to one
 * Hot_Resources row through ResourcesCode, and is linked to information records through
 * Hot_Information_SubjoinProduct rows matched on SubjoinProductCode. Scalar setters raise
 * PropertyChanging and PropertyChanged only when the value changes. Hot_Resources and
 * ResourcesCode are kept in step: setting the reference copies its code, and a direct write to the
 * code throws once the reference is loaded or assigned. The link collection's callbacks call back
 * into each link row's Hot_SubjoinProduct setter. The guard in that setter stops the two-way
 * update after one round.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_SubjoinProduct")]
	public class Hot_SubjoinProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event reuses these arguments, so listeners always see an empty
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubjoinProductId;
		
		private string _SubjoinProductCode;
		
		private string _SubjoinProductName;
		
		private string _ResourcesCode;
		
		private decimal _SubjoinProductPrice;
		
		private string _Deadline;
		
		private string _Remark;
		
		private int _SubjoinProductType;

        private string _LineType;
		
		private EntitySet<Hot_Information_SubjoinProduct> _Hot_Information_SubjoinProduct;
		
		private EntityRef<Hot_Resources> _Hot_Resources;
		
		public Hot_SubjoinProduct()
		{
			this._Hot_Information_SubjoinProduct = new EntitySet<Hot_Information_SubjoinProduct>(new Action<Hot_Information_SubjoinProduct>(this.attach_Hot_Information_SubjoinProduct), new Action<Hot_Information_SubjoinProduct>(this.detach_Hot_Information_SubjoinProduct));
			// Starting from the default leaves HasLoadedOrAssignedValue false, which allows direct
			// writes to ResourcesCode until a resource is assigned.
			this._Hot_Resources = default(EntityRef<Hot_Resources>);
		}

        /// <summary>
        /// This is an identity key: the database generates it and AutoSync.OnInsert copies it back
        /// into the object after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjoinProductId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubjoinProductId
		{
			get
			{
				return this._SubjoinProductId;
			}
			set
			{
				if ((this._SubjoinProductId != value))
				{
					this.SendPropertyChanging();
					this._SubjoinProductId = value;
					this.SendPropertyChanged("SubjoinProductId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjoinProductCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubjoinProductCode
		{
			get
			{
				return this._SubjoinProductCode;
			}
			set
			{
				// There is no foreign-key guard here. Link rows hold their own copy of this code,
				// taken when their Hot_SubjoinProduct is assigned, so changing it here does not
				// update rows that are already linked.
				if ((this._SubjoinProductCode != value))
				{
					this.SendPropertyChanging();
					this._SubjoinProductCode = value;
					this.SendPropertyChanged("SubjoinProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjoinProductName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubjoinProductName
		{
			get
			{
				return this._SubjoinProductName;
			}
			set
			{
				if ((this._SubjoinProductName != value))
				{
					this.SendPropertyChanging();
					this._SubjoinProductName = value;
					this.SendPropertyChanged("SubjoinProductName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ResourcesCode
		{
			get
			{
				return this._ResourcesCode;
			}
			set
			{
				if ((this._ResourcesCode != value))
				{
					// Once Hot_Resources is loaded or assigned, the code must change through that
					// reference, and a differing direct write throws.
					if (this._Hot_Resources.HasLoadedOrAssignedValue)
					{
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
				}
			}
		}
		
        /// <summary>
        /// The Money column maps to decimal, so prices keep exact decimal digits instead of binary
        /// floating-point rounding.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjoinProductPrice", DbType="Money NOT NULL")]
		public decimal SubjoinProductPrice
		{
			get
			{
				return this._SubjoinProductPrice;
			}
			set
			{
				if ((this._SubjoinProductPrice != value))
				{
					this.SendPropertyChanging();
					this._SubjoinProductPrice = value;
					this.SendPropertyChanged("SubjoinProductPrice");
				}
			}
		}
		
		/// <summary>
		/// The DbType has no NOT NULL, so null is a storable value here, and the same holds for
		/// Remark.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deadline", DbType="VarChar(50)")]
		public string Deadline
		{
			get
			{
				return this._Deadline;
			}
			set
			{
				if ((this._Deadline != value))
				{
					this.SendPropertyChanging();
					this._Deadline = value;
					this.SendPropertyChanged("Deadline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjoinProductType", DbType="Int NOT NULL")]
		public int SubjoinProductType
		{
			get
			{
				return this._SubjoinProductType;
			}
			set
			{
				if ((this._SubjoinProductType != value))
				{
					this.SendPropertyChanging();
					this._SubjoinProductType = value;
					this.SendPropertyChanged("SubjoinProductType");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineType", DbType="varchar(50)", CanBeNull=false)]
		public string LineType
		{
			get
			{
				return this._LineType;
			}
			set
			{
			    if ((this._LineType != value))
				{
					this.SendPropertyChanging();
					this._LineType = value;
					this.SendPropertyChanged("LineType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_SubjoinProduct_Hot_Information_SubjoinProduct", Storage="_Hot_Information_SubjoinProduct", ThisKey="SubjoinProductCode", OtherKey="SubjoinProductCode")]
		public EntitySet<Hot_Information_SubjoinProduct> Hot_Information_SubjoinProduct
		{
			get
			{
				return this._Hot_Information_SubjoinProduct;
			}
			set
			{
				// Assign swaps the contents rather than the EntitySet, so the attach and detach
				// callbacks keep running for the new members.
				this._Hot_Information_SubjoinProduct.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_Hot_SubjoinProduct", Storage="_Hot_Resources", ThisKey="ResourcesCode", OtherKey="ResourcesCode", IsForeignKey=true)]
		public Hot_Resources Hot_Resources
		{
			get
			{
				return this._Hot_Resources.Entity;
			}
			set
			{
				Hot_Resources previousValue = this._Hot_Resources.Entity;
				// The setter proceeds when the resource differs or was never loaded or assigned,
				// so the first assignment, even of null, is recorded.
				if (((previousValue != value) 
							|| (this._Hot_Resources.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this product from the old
						// resource's collection. If that removal calls back into this setter with
						// null, the guard then sees no change and stops.
						this._Hot_Resources.Entity = null;
						previousValue.Hot_SubjoinProduct.Remove(this);
					}
					this._Hot_Resources.Entity = value;
					if ((value != null))
					{
						value.Hot_SubjoinProduct.Add(this);
						// The field is written because the ResourcesCode setter would throw with
						// the reference now assigned. A resource with ResourcesCode "R1" leaves
						// ResourcesCode as "R1".
						this._ResourcesCode = value.ResourcesCode;
					}
					else
					{
						this._ResourcesCode = default(string);
					}
					this.SendPropertyChanged("Hot_Resources");
				}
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
		
		/// <summary>
		/// This runs when a link row is added to the set. Pointing the row's Hot_SubjoinProduct at
		/// this product also copies this SubjoinProductCode into the row.
		/// </summary>
		private void attach_Hot_Information_SubjoinProduct(Hot_Information_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_SubjoinProduct = this;
		}
		
		/// <summary>
		/// This runs when a link row leaves the set. Setting the row's reference to null also sets
		/// that row's SubjoinProductCode to null.
		/// </summary>
		private void detach_Hot_Information_SubjoinProduct(Hot_Information_SubjoinProduct entity)
		{
			this.SendPropertyChanging();
			entity.Hot_SubjoinProduct = null;
		}
	}
}
