/*
 * Maps rows of dbo.Hot_Leader to a tracked object with no links to other tables, only scalar
 * columns. Each setter compares the new value with the stored one and returns at once if they
 * match. Otherwise it raises PropertyChanging, writes the field and raises PropertyChanged with
 * the property name, so a DataContext that listens can record the edit. The primary key comes from
 * the database, and the constructor sets nothing, so every other field starts at its type's
 * default until it is assigned or loaded.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Leader")]
	public class Hot_Leader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name args object is reused for every PropertyChanging, so no allocation
		/// is made per change and no property name is reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LeaderId;
		
		private string _LeaderCode;
		
		private string _LeaderName;
		
		private int _Sex;
		
		private string _Phone;
		
		private string _Mobile;
		
		private int _IsValid;
		
		private string _IdNumber;
		
		private string _Passport;
		
		private string _PassportPeriod;
		
		/// <summary>
		/// Nullable so a database NULL can load without error; Issuing_Date follows the same rule.
		/// </summary>
		private System.Nullable<System.DateTime> _Birthday;
		
		private string _Birthplace;
		
		private System.Nullable<System.DateTime> _Issuing_Date;
		
		private string _Issuing_Address;
		
		private string _LeaderNum;
		
		/// <summary>
		/// With no associations there is no EntityRef to set up, so the constructor is empty.
		/// </summary>
		public Hot_Leader()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the value is read back from the database
		/// after insert; until then it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LeaderId
		{
			get
			{
				return this._LeaderId;
			}
			set
			{
				if ((this._LeaderId != value))
				{
					this.SendPropertyChanging();
					this._LeaderId = value;
					this.SendPropertyChanged("LeaderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LeaderCode
		{
			get
			{
				return this._LeaderCode;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._LeaderCode != value))
				{
					this.SendPropertyChanging();
					this._LeaderCode = value;
					this.SendPropertyChanged("LeaderCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LeaderName
		{
			get
			{
				return this._LeaderName;
			}
			set
			{
				if ((this._LeaderName != value))
				{
					this.SendPropertyChanging();
					this._LeaderName = value;
					this.SendPropertyChanged("LeaderName");
				}
			}
		}
		
		/// <summary>
		/// Plain int column with no range check; the setter stores any int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sex", DbType="Int NOT NULL")]
		public int Sex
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
		
		/// <summary>
		/// Phone and other columns mapped without NOT NULL accept null, while Mobile, LeaderCode
		/// and LeaderName are mapped with CanBeNull=false.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int NOT NULL")]
		public int IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNumber", DbType="VarChar(50)")]
		public string IdNumber
		{
			get
			{
				return this._IdNumber;
			}
			set
			{
				if ((this._IdNumber != value))
				{
					this.SendPropertyChanging();
					this._IdNumber = value;
					this.SendPropertyChanged("IdNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passport", DbType="VarChar(50)")]
		public string Passport
		{
			get
			{
				return this._Passport;
			}
			set
			{
				if ((this._Passport != value))
				{
					this.SendPropertyChanging();
					this._Passport = value;
					this.SendPropertyChanged("Passport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassportPeriod", DbType="VarChar(50)")]
		public string PassportPeriod
		{
			get
			{
				return this._PassportPeriod;
			}
			set
			{
				if ((this._PassportPeriod != value))
				{
					this.SendPropertyChanging();
					this._PassportPeriod = value;
					this.SendPropertyChanged("PassportPeriod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="datetime")]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				// The lifted comparison counts null and null as equal and null against a date as
				// different, so changing from null to a date raises both events, while null to
				// null raises neither.
				if ((this._Birthday != value))
				{
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the varchar(100) limit here and the varchar(500) limit
		/// on Issuing_Address apply only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthplace", DbType="varchar(100)")]
		public string Birthplace
		{
			get
			{
				return this._Birthplace;
			}
			set
			{
				if ((this._Birthplace != value))
				{
					this.SendPropertyChanging();
					this._Birthplace = value;
					this.SendPropertyChanged("Birthplace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Issuing_Date", DbType="datetime")]
		public System.Nullable<System.DateTime> Issuing_Date
		{
			get
			{
				return this._Issuing_Date;
			}
			set
			{
				if ((this._Issuing_Date != value))
				{
					this.SendPropertyChanging();
					this._Issuing_Date = value;
					this.SendPropertyChanged("Issuing_Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Issuing_Address", DbType="varchar(500)")]
		public string Issuing_Address
		{
			get
			{
				return this._Issuing_Address;
			}
			set
			{
				if ((this._Issuing_Address != value))
				{
					this.SendPropertyChanging();
					this._Issuing_Address = value;
					this.SendPropertyChanged("Issuing_Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderNum", DbType="varchar(50)")]
		public string LeaderNum
		{
			get
			{
				return this._LeaderNum;
			}
			set
			{
				if ((this._LeaderNum != value))
				{
					this.SendPropertyChanging();
					this._LeaderNum = value;
					this.SendPropertyChanged("LeaderNum");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notices are sent; the null check skips the call
		/// when nobody is listening.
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
