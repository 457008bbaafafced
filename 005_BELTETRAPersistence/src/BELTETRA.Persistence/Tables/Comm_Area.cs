/*
 * Maps the dbo.Comm_Area table in the Dest namespace. An area is keyed by a string Code and holds
 * a parent code, name, type, pinyin and district code. It also holds the Map_DestSight rows that
 * point to it through their AreaCode. Setters notify only on real changes, and the sight set keeps
 * each child's Comm_Area reference matched to the set through attach and detach callbacks.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Dest
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Area")]
	public partial class Comm_Area : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument, reused for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, VarChar(10) and NOT NULL. CanBeNull=false marks a null code as invalid for
		/// LINQ to SQL.
		/// </summary>
		private string _Code;
		
		/// <summary>
		/// Holds the sights whose AreaCode equals this Code; LINQ to SQL fills it through the
		/// association below.
		/// </summary>
		private EntitySet<Map_DestSight> _Map_DestSight;
		
		/// <summary>
		/// ParentCode has the same width as Code but is a plain nullable column with no declared
		/// association.
		/// </summary>
		private string _ParentCode;
		
		private string _AreaName;
		
		/// <summary>
		/// Type is a NOT NULL int, so a new entity saves 0 unless it is set.
		/// </summary>
		private int _Type;
		
		private string _PinYin;
		
		private string _DistrictCode;
		
		public Comm_Area()
		{
			// Wires the callbacks: adding a sight to this set sets its Comm_Area, and removing it
			// clears that reference.
			this._Map_DestSight = new EntitySet<Map_DestSight>(new Action<Map_DestSight>(this.attach_Map_DestSight), new Action<Map_DestSight>(this.detach_Map_DestSight));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// ThisKey Code is matched against OtherKey AreaCode on Map_DestSight.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Area_Map_DestSight", Storage="_Map_DestSight", ThisKey="Code", OtherKey="AreaCode")]
		public EntitySet<Map_DestSight> Map_DestSight
		{
			get
			{
				return this._Map_DestSight;
			}
			set
			{
				// Assign swaps the contents and keeps the same EntitySet, so its callbacks stay
				// wired.
				this._Map_DestSight.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCode", DbType="VarChar(10)")]
		public string ParentCode
		{
			get
			{
				return this._ParentCode;
			}
			set
			{
				if ((this._ParentCode != value))
				{
					this.SendPropertyChanging();
					this._ParentCode = value;
					this.SendPropertyChanged("ParentCode");
				}
			}
		}
		
		/// <summary>
		/// AreaName is NVarChar for Unicode text, while the code columns and PinYin are VarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaName", DbType="NVarChar(50)")]
		public string AreaName
		{
			get
			{
				return this._AreaName;
			}
			set
			{
				if ((this._AreaName != value))
				{
					this.SendPropertyChanging();
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PinYin", DbType="VarChar(50)")]
		public string PinYin
		{
			get
			{
				return this._PinYin;
			}
			set
			{
				if ((this._PinYin != value))
				{
					this.SendPropertyChanging();
					this._PinYin = value;
					this.SendPropertyChanged("PinYin");
				}
			}
		}
		
		/// <summary>
		/// DistrictCode is a plain nullable VarChar(10) column with no association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictCode", DbType="VarChar(10)")]
		public string DistrictCode
		{
			get
			{
				return this._DistrictCode;
			}
			set
			{
				if ((this._DistrictCode != value))
				{
					this.SendPropertyChanging();
					this._DistrictCode = value;
					this.SendPropertyChanged("DistrictCode");
				}
			}
		}
		
		/// <summary>
		/// Raised before each real property change, carrying the shared empty-name argument.
		/// </summary>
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
		/// Raises this area's changing event before the link is made, so the tracker records the
		/// edit.
		/// </summary>
		private void attach_Map_DestSight(Map_DestSight entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Area = this;
		}
		
		/// <summary>
		/// Runs when a sight leaves the set and clears its Comm_Area reference.
		/// </summary>
		private void detach_Map_DestSight(Map_DestSight entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Area = null;
		}
	}
}
#pragma warning restore 1591
