/*
 * Adds ten column mappings to the partial Crm_Supplier class: an English name, a type code,
 * contact name, phone, mobile, fax, address, an int flag, a creator id and a creation time. Each
 * setter uses Crm_Supplier's SendPropertyChanging and SendPropertyChanged in the same order as the
 * other table classes. An equal value is ignored. A different value raises the changing notice, is
 * written, and then the changed notice names the property.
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

	public partial class Crm_Supplier
	{
		
		/// <summary>
		/// An NVarChar(100) column, so Unicode text up to 100 characters; null maps to SQL NULL.
		/// </summary>
		private string _SupplierEName;
		
		/// <summary>
		/// Nullable int: null means no type is recorded. Assigning null over null raises nothing,
		/// but null over any number raises both events.
		/// </summary>
		private int? _SupplierType;
		
		private string _ChargerName;
		
		private string _Phone;
		
		private string _MobilePhone;
		
		private string _Fax;
		
		private string _Address;
		
		/// <summary>
		/// An int NOT NULL column rather than a bool, so the setter accepts any integer and a new
		/// object starts at 0.
		/// </summary>
		private int _IsAvlid;
		
		/// <summary>
		/// A NOT NULL UniqueIdentifier column. Guid equality compares all sixteen bytes, so only a
		/// different id raises the events.
		/// </summary>
		private Guid _CreateBy;
		
		/// <summary>
		/// Must be assigned before insert, because the default DateTime.MinValue falls outside the
		/// SQL Server datetime range.
		/// </summary>
		private DateTime _CreateTime;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierEName", DbType="NVarChar(100)")]
		public string SupplierEName
		{
			get
			{
				return this._SupplierEName;
			}
			set
			{
				if ((this._SupplierEName != value))
				{
					this.SendPropertyChanging();
					this._SupplierEName = value;
					this.SendPropertyChanged("SupplierEName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierType", DbType="Int")]
		public int? SupplierType
		{
			get
			{
				return this._SupplierType;
			}
			set
			{
				if ((this._SupplierType != value))
				{
					this.SendPropertyChanging();
					this._SupplierType = value;
					this.SendPropertyChanged("SupplierType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargerName", DbType="NVarChar(50)")]
		public string ChargerName
		{
			get
			{
				return this._ChargerName;
			}
			set
			{
				if ((this._ChargerName != value))
				{
					this.SendPropertyChanging();
					this._ChargerName = value;
					this.SendPropertyChanged("ChargerName");
				}
			}
		}
		
		/// <summary>
		/// Phone, MobilePhone and Fax are VarChar(50) text columns with no number format checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(50)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobilePhone", DbType="VarChar(50)")]
		public string MobilePhone
		{
			get
			{
				return this._MobilePhone;
			}
			set
			{
				if ((this._MobilePhone != value))
				{
					this.SendPropertyChanging();
					this._MobilePhone = value;
					this.SendPropertyChanged("MobilePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(200), so the address can hold Unicode text up to 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(200)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public Guid CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
		public DateTime CreateTime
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
	}
}
#pragma warning restore 1591
