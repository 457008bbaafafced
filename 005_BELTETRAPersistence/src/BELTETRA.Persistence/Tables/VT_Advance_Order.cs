/*
 * Maps one row of dbo.VT_Advance_Order to a LINQ to SQL entity whose ProductCode acts as a foreign
 * key to Hot_Information.InformationCode, so the product an order names is a Hot_Information row.
 * Column setters raise change events only on a real change. ProductCode becomes read-only through
 * its own setter once the Hot_Information reference is loaded or assigned. The reference setter
 * then moves the order between parents' VT_Advance_Order collections and writes the parent's
 * InformationCode into ProductCode. Hot_Information also owns Hot_Information_Browse rows through
 * a separate association, so the same parent carries one collection for each.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Advance_Order")]
	public class VT_Advance_Order : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This args instance with an empty property name is shared across every PropertyChanging
		/// raise on this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _ProductCode;
		
		private string _ProductName;
		
		private long _MemberId;
		
		private string _MemberName;
		
		private System.DateTime _CreateDate;
		
		private string _OrderNo;
		
		private string _Sex;
		
		private System.Nullable<System.DateTime> _OutDate;
		
		/// <summary>
		/// Holds the linked Hot_Information and is untouched until loaded or assigned, which
		/// decides whether ProductCode may still be set directly.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;

		public VT_Advance_Order()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
		}

		/// <summary>
		/// The database generates this identity; it is skipped on insert and copied back
		/// afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="bigint NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProductCode
		{
			get
			{
				return this._ProductCode;
			}
			set
			{
				if ((this._ProductCode != value))
				{
					// This setter throws once the Hot_Information reference is loaded or assigned,
					// since otherwise ProductCode and the reference could name different rows.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		/// <summary>
		/// ProductName is a plain column that is not tied to the association, so assigning
		/// Hot_Information leaves it unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				if ((this._ProductName != value))
				{
					this.SendPropertyChanging();
					this._ProductName = value;
					this.SendPropertyChanged("ProductName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberId", DbType="BigInt NOT NULL")]
		public long MemberId
		{
			get
			{
				return this._MemberId;
			}
			set
			{
				if ((this._MemberId != value))
				{
					this.SendPropertyChanging();
					this._MemberId = value;
					this.SendPropertyChanged("MemberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MemberName
		{
			get
			{
				return this._MemberName;
			}
			set
			{
				if ((this._MemberName != value))
				{
					this.SendPropertyChanging();
					this._MemberName = value;
					this.SendPropertyChanged("MemberName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="varchar(50)")]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					this.SendPropertyChanging();
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}
		
		/// <summary>
		/// The char(1) column is held as a string, so any string length is accepted on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="char(1)")]
		public string Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging();
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutDate", DbType="datetime")]
		public System.Nullable<System.DateTime> OutDate
		{
			get
			{
				return this._OutDate;
			}
			set
			{
				// Nullable comparison: null to null raises no events.
				if ((this._OutDate != value))
				{
					this.SendPropertyChanging();
					this._OutDate = value;
					this.SendPropertyChanged("OutDate");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other associations, the key names differ on each side: this row's ProductCode
		/// matches Hot_Information.InformationCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_VT_Advance_Order", Storage="_Hot_Information", ThisKey="ProductCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				// The body runs for a new parent or, while the reference is untouched, for any
				// assignment, even null.
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						// The reference is cleared before Remove, so a re-entrant null assignment
						// from the old parent's collection is stopped by the guard.
						previousValue.VT_Advance_Order.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.VT_Advance_Order.Add(this);
						// Example: assigning a Hot_Information whose InformationCode is "X" adds
						// this order to its VT_Advance_Order collection and sets ProductCode to
						// "X" without raising a ProductCode event.
						this._ProductCode = value.InformationCode;
					}
					else
					{
						// Detaching the parent sets ProductCode to null.
						this._ProductCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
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
#pragma warning restore 1591
