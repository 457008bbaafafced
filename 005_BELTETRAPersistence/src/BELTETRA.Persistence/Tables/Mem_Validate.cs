/*
 * Maps dbo.Mem_Validate rows, each holding a validation code tied to an AccountId and MemberId,
 * with a Type, a Valid number, optional send and expiry times and an optional MobileOrEmail value.
 * The class has no associations, so every column is a plain value set through the same pattern. A
 * setter ignores an unchanged value; otherwise it raises PropertyChanging, writes the field, then
 * raises PropertyChanged naming the property.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_Validate")]
	public class Mem_Validate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so handlers can't tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ValidateId;
		
		private string _AccountId;
		
		private long _MemberId;
		
		private int _Type;
		
		private string _ValidateCode;
		
		private int _Valid;
		
		private System.Nullable<System.DateTime> _SendDate;
		
		private System.Nullable<System.DateTime> _ExpiredDate;
		
		private string _MobileOrEmail;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
		#region 生成模板1

		public Mem_Validate()
		{
		}
		
		/// <summary>
		/// Identity column: the database assigns the value, and AutoSync.OnInsert copies it back
		/// after insert, so it reads 0 until the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ValidateId
		{
			get
			{
				return this._ValidateId;
			}
			set
			{
				if ((this._ValidateId != value))
				{
					this.SendPropertyChanging();
					this._ValidateId = value;
					this.SendPropertyChanged("ValidateId");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so SQL Server pads shorter values with trailing spaces. A
		/// value read back can therefore differ from the unpadded string that was saved, and the
		/// setter's != comparison treats them as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		/// <summary>
		/// A long matches the BigInt column's full 64-bit range.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidateCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ValidateCode
		{
			get
			{
				return this._ValidateCode;
			}
			set
			{
				if ((this._ValidateCode != value))
				{
					this.SendPropertyChanging();
					this._ValidateCode = value;
					this.SendPropertyChanged("ValidateCode");
				}
			}
		}
		
		/// <summary>
		/// Valid is an int rather than a bool, so the setter treats any different number as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valid", DbType="Int NOT NULL")]
		public int Valid
		{
			get
			{
				return this._Valid;
			}
			set
			{
				if ((this._Valid != value))
				{
					this.SendPropertyChanging();
					this._Valid = value;
					this.SendPropertyChanged("Valid");
				}
			}
		}
		
		/// <summary>
		/// Both date columns are nullable: setting null when already null raises no events, and
		/// only a differing value or a switch between null and a value counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.SendPropertyChanging();
					this._SendDate = value;
					this.SendPropertyChanged("SendDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiredDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiredDate
		{
			get
			{
				return this._ExpiredDate;
			}
			set
			{
				if ((this._ExpiredDate != value))
				{
					this.SendPropertyChanging();
					this._ExpiredDate = value;
					this.SendPropertyChanged("ExpiredDate");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other string columns, this one has neither NOT NULL nor CanBeNull=false, so
		/// null is an accepted value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileOrEmail", DbType="VarChar(50)")]
		public string MobileOrEmail
		{
			get
			{
				return this._MobileOrEmail;
			}
			set
			{
				if ((this._MobileOrEmail != value))
				{
					this.SendPropertyChanging();
					this._MobileOrEmail = value;
					this.SendPropertyChanged("MobileOrEmail");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each raise gets a new args object carrying the property name, unlike the shared empty
		/// one used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
