/*
 * Maps rows of dbo.Hot_Channels to objects that LINQ to SQL can load, track and write back. Each
 * column setter raises PropertyChanging before a real change and PropertyChanged after it, which
 * is how a DataContext learns to copy and later update the row. Two relations hang off the class.
 * Hot_Quota is a one-to-many set matched on ChannelsCode. Hot_Information is a many-to-one
 * reference matched from InformationNum to InformationCode, and its setter keeps the parent's
 * Hot_Channels set and InformationNum in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Channels")]
	public partial class Hot_Channels : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging call; its empty name tells listeners
		/// only that something on this row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChannelsId;
		
		private string _ChannelsCode;
		
		private EntitySet<Hot_Quota> _Hot_Quota;
		
		private string _ChannelsName;
		
		private string _InformationNum;
		
		private int _Quota;
		
		private int _UserQuota;
		
		private System.Nullable<int> _ChannelsType;
		
		private EntityRef<Hot_Information> _Hot_Information;
		
		public Hot_Channels()
		{
			// An empty reference: HasLoadedOrAssignedValue stays false until the property is set
			// or the context loads it, so even a first assignment of null gets through the setter.
			this._Hot_Information = default(EntityRef<Hot_Information>);
			// The two callbacks run as quotas enter or leave this set, pointing each quota's own
			// Hot_Channels reference at this channel or clearing it.
			this._Hot_Quota = new EntitySet<Hot_Quota>(new Action<Hot_Quota>(this.attach_Hot_Quota), new Action<Hot_Quota>(this.detach_Hot_Quota));
		}
		
		/// <summary>
		/// The database fills this identity on insert, and AutoSync.OnInsert copies it back; an
		/// unsaved channel reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ChannelsId
		{
			get
			{
				return this._ChannelsId;
			}
			set
			{
				if ((this._ChannelsId != value))
				{
					this.SendPropertyChanging();
					this._ChannelsId = value;
					this.SendPropertyChanged("ChannelsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ChannelsCode
		{
			get
			{
				return this._ChannelsCode;
			}
			set
			{
				if ((this._ChannelsCode != value))
				{
					this.SendPropertyChanging();
					this._ChannelsCode = value;
					this.SendPropertyChanged("ChannelsCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Channels_Hot_Quota", Storage="_Hot_Quota", ThisKey="ChannelsCode", OtherKey="ChannelsCode")]
		public EntitySet<Hot_Quota> Hot_Quota
		{
			get
			{
				return this._Hot_Quota;
			}
			set
			{
				this._Hot_Quota.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsName", DbType="VarChar(200)")]
		public string ChannelsName
		{
			get
			{
				return this._ChannelsName;
			}
			set
			{
				if ((this._ChannelsName != value))
				{
					this.SendPropertyChanging();
					this._ChannelsName = value;
					this.SendPropertyChanged("ChannelsName");
				}
			}
		}
		
		/// <summary>
		/// Holds the parent's InformationCode. The Hot_Information setter writes the field
		/// directly, so that path raises no "InformationNum" notification, and setting this
		/// property does not change the loaded Hot_Information.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationNum", DbType="VarChar(50)")]
		public string InformationNum
		{
			get
			{
				return this._InformationNum;
			}
			set
			{
				if ((this._InformationNum != value))
				{
					this.SendPropertyChanging();
					this._InformationNum = value;
					this.SendPropertyChanged("InformationNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quota", DbType="Int NOT NULL")]
		public int Quota
		{
			get
			{
				return this._Quota;
			}
			set
			{
				if ((this._Quota != value))
				{
					this.SendPropertyChanging();
					this._Quota = value;
					this.SendPropertyChanged("Quota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserQuota", DbType="Int NOT NULL")]
		public int UserQuota
		{
			get
			{
				return this._UserQuota;
			}
			set
			{
				if ((this._UserQuota != value))
				{
					this.SendPropertyChanging();
					this._UserQuota = value;
					this.SendPropertyChanged("UserQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsType", DbType="Int")]
		public System.Nullable<int> ChannelsType
		{
			get
			{
				return this._ChannelsType;
			}
			set
			{
				if ((this._ChannelsType != value))
				{
					this.SendPropertyChanging();
					this._ChannelsType = value;
					this.SendPropertyChanged("ChannelsType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Channels", Storage="_Hot_Information", ThisKey="InformationNum", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				// Trace moving channel c from parent A to B. The entity is nulled before
				// A.Hot_Channels.Remove(c), so the detach callback's c.Hot_Information = null
				// finds null already stored and does nothing. B.Hot_Channels.Add(c) then calls
				// back in with B, which is already stored, so it also does nothing. Last,
				// InformationNum takes B's InformationCode, or null when clearing.
				Hot_Information previousValue = this._Hot_Information.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						previousValue.Hot_Channels.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Channels.Add(this);
						this._InformationNum = value.InformationCode;
					}
					else
					{
						this._InformationNum = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every change, relation moves included, so the tracker can copy original
		/// values while the old ones are still in place.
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
		
		/// <summary>
		/// Runs inside Hot_Quota.Add and flags this channel as changing before the quota's
		/// back-reference is set, so both rows show up as touched.
		/// </summary>
		private void attach_Hot_Quota(Hot_Quota entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Channels = this;
		}
		
		private void detach_Hot_Quota(Hot_Quota entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Channels = null;
		}
	}
}
#pragma warning restore 1591
