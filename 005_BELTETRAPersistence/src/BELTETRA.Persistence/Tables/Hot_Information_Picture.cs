/*
 * Maps each row of the dbo.Hot_Information_Picture table to an object that LINQ to SQL can load,
 * track and save, and links it to one Hot_Information row and one Hot_Picture row. Every setter
 * skips equal values; otherwise it raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name, so a tracking DataContext sees each edit. The two
 * association properties and the two key strings share state: assigning a parent object rewrites
 * the matching key field, and once a parent is loaded or assigned, the key setter refuses a new
 * value.
 */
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

	/// <summary>
	/// The table name and the Column and Association attributes below are the whole mapping;
	/// renaming a property or field without updating its Storage or key name breaks loading and
	/// saving.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_Picture")]
	public class Hot_Information_Picture : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Information_PriceId;
		
		private string _Information_PriceCode;
		
		private string _InofrmationNum;
		
		private string _PictureNum;
		
		private string _Descriptions;
		
		private System.Guid _Creadeby;
		
		private System.DateTime _CreateTime;
		
		/// <summary>
		/// The EntityRef holders keep the related parent object next to the raw key strings, and
		/// their HasLoadedOrAssignedValue flags drive the key guards in the setters.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;
		
		private EntityRef<Hot_Picture> _Hot_Picture;
		
		public Hot_Information_Picture()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
			this._Hot_Picture = default(EntityRef<Hot_Picture>);
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into the
		/// object after an insert, so it stays 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Information_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Information_PriceId
		{
			get
			{
				return this._Information_PriceId;
			}
			set
			{
				if ((this._Information_PriceId != value))
				{
					this.SendPropertyChanging();
					this._Information_PriceId = value;
					this.SendPropertyChanged("Information_PriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Information_PriceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Information_PriceCode
		{
			get
			{
				return this._Information_PriceCode;
			}
			set
			{
				if ((this._Information_PriceCode != value))
				{
					this.SendPropertyChanging();
					this._Information_PriceCode = value;
					this.SendPropertyChanged("Information_PriceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InofrmationNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InofrmationNum
		{
			get
			{
				return this._InofrmationNum;
			}
			set
			{
				if ((this._InofrmationNum != value))
				{
					// Once the parent is loaded or assigned, the key can change only through the
					// Hot_Information property. For example, after assigning a Hot_Information
					// whose InformationCode is "A1", setting this to "B2" throws, while setting it
					// to "A1" passes the equality check and does nothing.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InofrmationNum = value;
					this.SendPropertyChanged("InofrmationNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PictureNum
		{
			get
			{
				return this._PictureNum;
			}
			set
			{
				if ((this._PictureNum != value))
				{
					if (this._Hot_Picture.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PictureNum = value;
					this.SendPropertyChanged("PictureNum");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// when an update is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descriptions", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Descriptions
		{
			get
			{
				return this._Descriptions;
			}
			set
			{
				if ((this._Descriptions != value))
				{
					this.SendPropertyChanging();
					this._Descriptions = value;
					this.SendPropertyChanged("Descriptions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Creadeby", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Creadeby
		{
			get
			{
				return this._Creadeby;
			}
			set
			{
				if ((this._Creadeby != value))
				{
					this.SendPropertyChanging();
					this._Creadeby = value;
					this.SendPropertyChanged("Creadeby");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Picture", Storage="_Hot_Information", ThisKey="InofrmationNum", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				// The setter also runs when the value is unchanged but nothing has been loaded or
				// assigned yet, so assigning null the first time still marks the reference as set.
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is edited,
						// so a call back into this setter during Remove finds no remaining link.
						this._Hot_Information.Entity = null;
						previousValue.Hot_Information_Picture.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Picture.Add(this);
						// The key is written to the field, not the property, because the
						// property's guard would throw now that the reference holds a value; no
						// change event is raised for InofrmationNum.
						this._InofrmationNum = value.InformationCode;
					}
					else
					{
						// Detaching the parent also empties the key, leaving the string null.
						this._InofrmationNum = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Picture_Hot_Information_Picture", Storage="_Hot_Picture", ThisKey="PictureNum", OtherKey="PictureCode", IsForeignKey=true)]
		public Hot_Picture Hot_Picture
		{
			get
			{
				return this._Hot_Picture.Entity;
			}
			set
			{
				Hot_Picture previousValue = this._Hot_Picture.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Picture.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Picture.Entity = null;
						previousValue.Hot_Information_Picture.Remove(this);
					}
					this._Hot_Picture.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Picture.Add(this);
						this._PictureNum = value.PictureCode;
					}
					else
					{
						this._PictureNum = default(string);
					}
					this.SendPropertyChanged("Hot_Picture");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write, so listeners see the entity while it still holds its old
		/// value.
		/// </summary>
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
#pragma warning restore 1591
