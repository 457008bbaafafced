/*
 * Maps rows of dbo.Hot_Information_Topics to tracked objects that join an information row to a
 * topic row through string codes. Scalar setters skip equal values and wrap each write in
 * PropertyChanging and PropertyChanged notifications. Two separate associations, Hot_Information
 * and Hot_Information1, both use the one InformationCode column. Assigning either parent rewrites
 * that shared key, and the key setter refuses changes while either reference is loaded or
 * assigned. Hot_Topics keeps TopicsCode in step with the topic's TopicCode in the same way.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_Topics")]
	public class Hot_Information_Topics : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Information_TopicsId;
		
		private string _Information_TopicsCode;
		
		private string _InformationCode;
		
		private string _TopicsCode;
		
		private System.Guid _Creadeby;
		
		private System.DateTime _CreadeDate;
		
		/// <summary>
		/// Both this reference and _Hot_Information1 point at Hot_Information through the same
		/// InformationCode key, but each is tracked on its own and attaches to a different
		/// collection on the parent.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;
		
		private EntityRef<Hot_Information> _Hot_Information1;
		
		private EntityRef<Hot_Topics> _Hot_Topics;
		
		public Hot_Information_Topics()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
			this._Hot_Information1 = default(EntityRef<Hot_Information>);
			this._Hot_Topics = default(EntityRef<Hot_Topics>);
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert copies it back into the
		/// object after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Information_TopicsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Information_TopicsId
		{
			get
			{
				return this._Information_TopicsId;
			}
			set
			{
				if ((this._Information_TopicsId != value))
				{
					this.SendPropertyChanging();
					this._Information_TopicsId = value;
					this.SendPropertyChanged("Information_TopicsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Information_TopicsCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Information_TopicsCode
		{
			get
			{
				return this._Information_TopicsCode;
			}
			set
			{
				if ((this._Information_TopicsCode != value))
				{
					this.SendPropertyChanging();
					this._Information_TopicsCode = value;
					this.SendPropertyChanged("Information_TopicsCode");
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
					// Both references read this one key, so a change is refused if either has been
					// loaded or assigned; both must still be empty for a direct assignment to
					// pass.
					if (this._Hot_Information.HasLoadedOrAssignedValue || this._Hot_Information1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicsCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TopicsCode
		{
			get
			{
				return this._TopicsCode;
			}
			set
			{
				if ((this._TopicsCode != value))
				{
					if (this._Hot_Topics.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TopicsCode = value;
					this.SendPropertyChanged("TopicsCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreadeDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreadeDate
		{
			get
			{
				return this._CreadeDate;
			}
			set
			{
				if ((this._CreadeDate != value))
				{
					this.SendPropertyChanging();
					this._CreadeDate = value;
					this.SendPropertyChanged("CreadeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Topics", Storage="_Hot_Information", ThisKey="InformationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					// The changing notice goes out before the old parent is detached, so tracking
					// records the state from before the move.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						// The old parent is unlinked before its collection is edited, so the
						// Remove call finds this side already empty.
						previousValue.Hot_Information_Topics.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Topics.Add(this);
						// The field is written directly because the InformationCode property would
						// throw now that this reference is set; Hot_Information1 still holds its
						// own entity even though the shared key now follows this parent.
						this._InformationCode = value.InformationCode;
					}
					else
					{
						this._InformationCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		/// <summary>
		/// Same key pair as Hot_Information, but this entry joins the parent's
		/// Hot_Information_Topics1 collection, not Hot_Information_Topics.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Topics1", Storage="_Hot_Information1", ThisKey="InformationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information1
		{
			get
			{
				return this._Hot_Information1.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information1.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Information1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information1.Entity = null;
						previousValue.Hot_Information_Topics1.Remove(this);
					}
					this._Hot_Information1.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Topics1.Add(this);
						// Both association setters write this field, so the last assignment sets
						// the stored key; for example, assigning parents with codes "A1" and then
						// "B2" leaves InformationCode as "B2".
						this._InformationCode = value.InformationCode;
					}
					else
					{
						// Removing this parent clears the shared key even if Hot_Information still
						// holds a parent.
						this._InformationCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information1");
				}
			}
		}
		
		/// <summary>
		/// The key names differ on the two sides: TopicsCode here matches TopicCode on Hot_Topics.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Topics_Hot_Information_Topics", Storage="_Hot_Topics", ThisKey="TopicsCode", OtherKey="TopicCode", IsForeignKey=true)]
		public Hot_Topics Hot_Topics
		{
			get
			{
				return this._Hot_Topics.Entity;
			}
			set
			{
				Hot_Topics previousValue = this._Hot_Topics.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Topics.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Topics.Entity = null;
						previousValue.Hot_Information_Topics.Remove(this);
					}
					this._Hot_Topics.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Topics.Add(this);
						// The topic's code is copied into the raw field, which skips the
						// TopicsCode guard and raises no change event for that property.
						this._TopicsCode = value.TopicCode;
					}
					else
					{
						this._TopicsCode = default(string);
					}
					this.SendPropertyChanged("Hot_Topics");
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
		
		/// <summary>
		/// A new args object is built for each call so that PropertyChanged names the property,
		/// unlike the shared empty args used for changing.
		/// </summary>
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
