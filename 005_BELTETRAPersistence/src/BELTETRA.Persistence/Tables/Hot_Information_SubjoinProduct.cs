/*
 * Maps one row of dbo.Hot_Information_SubjoinProduct, which links an information record to a
 * subjoin product through two string codes. Column setters raise PropertyChanging before a real
 * change and PropertyChanged after it, and do nothing when the new value is equal. Each code
 * column is kept in step with its EntityRef: assigning the navigation object copies that object's
 * code into the column. Writing a code directly is refused once that reference is loaded or
 * assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_SubjoinProduct")]
	public class Hot_Information_SubjoinProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event on this row reuses this object, so listeners get an empty
		/// property name and learn only that some value is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ISId;
		
		private string _ISCode;
		
		private string _InfomationCode;
		
		private string _SubjoinProductCode;
		
		private EntityRef<Hot_Information> _Hot_Information;
		
		private EntityRef<Hot_SubjoinProduct> _Hot_SubjoinProduct;

	    public Hot_Information_SubjoinProduct()
		{
			// A default EntityRef reports HasLoadedOrAssignedValue as false, so the code setters
			// below accept direct writes until a navigation object is set.
			this._Hot_Information = default(EntityRef<Hot_Information>);
			this._Hot_SubjoinProduct = default(EntityRef<Hot_SubjoinProduct>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ISId
		{
			get
			{
				return this._ISId;
			}
			set
			{
				if ((this._ISId != value))
				{
					this.SendPropertyChanging();
					this._ISId = value;
					this.SendPropertyChanged("ISId");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ISCode
		{
			get
			{
				return this._ISCode;
			}
			set
			{
			    if ((this._ISCode != value))
				{
					this.SendPropertyChanging();
					this._ISCode = value;
					this.SendPropertyChanged("ISCode");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InfomationCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InfomationCode
		{
			get
			{
				return this._InfomationCode;
			}
			set
			{
				if ((this._InfomationCode != value))
				{
					// Once the reference holds a value, the code must change through
					// Hot_Information, so a direct write of a different code throws rather than
					// letting the column and reference disagree.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InfomationCode = value;
					this.SendPropertyChanged("InfomationCode");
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
				if ((this._SubjoinProductCode != value))
				{
					if (this._Hot_SubjoinProduct.HasLoadedOrAssignedValue)
					{
					    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubjoinProductCode = value;
					this.SendPropertyChanged("SubjoinProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_SubjoinProduct", Storage="_Hot_Information", ThisKey="InfomationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				// The setter goes ahead if the target differs or if the reference was never loaded
				// or assigned, so a first assignment runs even when it is null.
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						previousValue.Hot_Information_SubjoinProduct.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_SubjoinProduct.Add(this);
						// The value goes to the field because the InfomationCode setter would
						// throw now that the reference is assigned. For example, an information
						// whose InformationCode is "A" leaves this row's InfomationCode as "A".
						this._InfomationCode = value.InformationCode;
					}
					else
					{
						this._InfomationCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_SubjoinProduct_Hot_Information_SubjoinProduct", Storage="_Hot_SubjoinProduct", ThisKey="SubjoinProductCode", OtherKey="SubjoinProductCode", IsForeignKey=true)]
		public Hot_SubjoinProduct Hot_SubjoinProduct
		{
			get
			{
				return this._Hot_SubjoinProduct.Entity;
			}
			set
			{
				Hot_SubjoinProduct previousValue = this._Hot_SubjoinProduct.Entity;
				if (((previousValue != value) 
							|| (this._Hot_SubjoinProduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because the detach callback in
						// Hot_SubjoinProduct sets this property to null again. With the reference
						// already null and marked assigned, that nested call fails the guard and
						// returns.
						this._Hot_SubjoinProduct.Entity = null;
						previousValue.Hot_Information_SubjoinProduct.Remove(this);
					}
					// The reference is set before Add because the attach callback assigns this
					// same product back. It then finds previousValue equal to value and does
					// nothing.
					this._Hot_SubjoinProduct.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_SubjoinProduct.Add(this);
						this._SubjoinProductCode = value.SubjoinProductCode;
					}
					else
					{
						// Assigning null clears the code as well, so the column never names a
						// product the reference no longer holds.
						this._SubjoinProductCode = default(string);
					}
					this.SendPropertyChanged("Hot_SubjoinProduct");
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
	}
}
