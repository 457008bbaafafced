/*
 * Maps the dbo.Area table to an entity with a Guid key and the set of Organ rows that refer to it
 * by AreaId. Setters raise change events only when the value differs, which is how LINQ to SQL
 * tracks edits. The Organ set keeps each child's Area reference in step through attach and detach
 * callbacks.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Area")]
	public partial class Area : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name argument is shared by every changing notification, so no argument is
		/// allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _AreaId;
		
		private EntitySet<Organ> _Organ;
		
		public Area()
		{
			// The callbacks run whenever an Organ is added to or removed from the set, so both
			// sides of the link agree.
			this._Organ = new EntitySet<Organ>(new Action<Organ>(this.attach_Organ), new Action<Organ>(this.detach_Organ));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid AreaId
		{
			get
			{
				return this._AreaId;
			}
			set
			{
				if ((this._AreaId != value))
				{
					this.SendPropertyChanging();
					this._AreaId = value;
					this.SendPropertyChanged("AreaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_Organ", Storage="_Organ", ThisKey="AreaId", OtherKey="AreaId")]
		public EntitySet<Organ> Organ
		{
			get
			{
				return this._Organ;
			}
			set
			{
				// Assign replaces the set's contents, not the set object, so the callbacks stay
				// attached.
				this._Organ.Assign(value);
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
		/// Runs when an Organ joins the set: it marks this area as changing and points the child
		/// back at it.
		/// </summary>
		private void attach_Organ(Organ entity)
		{
			this.SendPropertyChanging();
			entity.Area = this;
		}
		
		private void detach_Organ(Organ entity)
		{
			// Removal clears the child's Area reference after the changing event.
			this.SendPropertyChanging();
			entity.Area = null;
		}
	}
}
#pragma warning restore 1591
