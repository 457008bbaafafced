/*
 * LINQ to SQL entity mapped to the dbo.HotelGroup table, with an integer key, a code, a name and a
 * one-to-many link to Hotel rows through HotelGroupId. Each column setter raises a changing
 * notification before it writes the field and a changed notification, naming the property, after
 * it writes. The Hotel collection is an EntitySet whose add and remove callbacks set or clear each
 * hotel's HotelGroup reference, so both sides of the link stay in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelGroup")]
	public class HotelGroup : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{

        public HotelGroup()
        {
            // Passing attach_Hotel and detach_Hotel here makes each add to or remove from the set
            // update that hotel's back-reference.
            this._Hotel = new EntitySet<Hotel>(new Action<Hotel>(this.attach_Hotel), new Action<Hotel>(this.detach_Hotel));

        }
        private int _HotelGroupId;
		
		private string _HotelGroupCode;
		
		private string _HotelGroupName;

		private EntitySet<Hotel> _Hotel;

		/// <summary>
		/// One shared instance with an empty property name is reused for every changing event,
		/// since those events name no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelGroupId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int HotelGroupId
		{
			get
			{
				return this._HotelGroupId;
			}
			set
			{
				// Assigning the value already held raises no events, so unchanged writes are not
				// reported.
				if ((this._HotelGroupId != value))
				{
					this.SendPropertyChanging();
					this._HotelGroupId = value;
					this.SendPropertyChanged("HotelGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelGroupCode", DbType="VarChar(50)")]
		public string HotelGroupCode
		{
			get
			{
				return this._HotelGroupCode;
			}
			set
			{
				if ((this._HotelGroupCode != value))
				{
					this.SendPropertyChanging();
					this._HotelGroupCode = value;
					this.SendPropertyChanged("HotelGroupCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelGroupName", DbType="VarChar(50)")]
		public string HotelGroupName
		{
			get
			{
				return this._HotelGroupName;
			}
			set
			{
				if ((this._HotelGroupName != value))
				{
					this.SendPropertyChanging();
					this._HotelGroupName = value;
					this.SendPropertyChanged("HotelGroupName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelGroup_Hotel", Storage="_Hotel", ThisKey="HotelGroupId", OtherKey="HotelGroupId")]
		public EntitySet<Hotel> Hotel
		{
			get
			{
				return this._Hotel;
			}
			set
			{
				// Assign loads the given hotels into the existing set instead of replacing the
				// field, so the constructor's callbacks keep running.
				this._Hotel.Assign(value);
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises changing on this group first, then points the added hotel back at it.
		/// </summary>
		private void attach_Hotel(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.HotelGroup = this;
		}
		
		/// <summary>
		/// Raises changing, then clears the removed hotel's reference to this group.
		/// </summary>
		private void detach_Hotel(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.HotelGroup = null;
		}
	}
}
