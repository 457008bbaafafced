/*
 * Maps rows of dbo.Mem_Passenger to objects for LINQ to SQL. Each row holds a passenger's
 * personal, contact and document fields, plus a foreign-key reference to the owning Mem_Account
 * joined on AccountId. Each column setter raises PropertyChanging and PropertyChanged only when
 * the value actually differs. AccountId and the Mem_Account reference share state. Setting the
 * reference copies the account's AccountId into the key field and moves this passenger between the
 * accounts' Mem_Passenger collections. Setting AccountId directly throws once the reference has
 * been loaded or assigned. So a passenger is linked either by key before the reference is touched,
 * or by assigning Mem_Account.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_Passenger")]
	public class Mem_Passenger : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int id;
		
		private string accountId;
		
		private string name;
		
		private string pinYinName;
		
		private System.Nullable<char> sex;
		
		private System.Nullable<System.DateTime> birthday;
		
		private string address;
		
		private string mobile;
		
		private string tel;
		
		private string email;
		
		private System.Nullable<int> certifyType;
		
		private string certifyNo;
		
		private string iDCard;
		
		private string huZhaoCard;
		
		private string createdBy;
		
		private System.DateTime createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		/// <summary>
		/// Holds the owning account once it is loaded or assigned. Its HasLoadedOrAssignedValue
		/// flag is what the AccountId setter and the Mem_Account setter test.
		/// </summary>
		private EntityRef<Mem_Account> mem_Account;
		
		public Mem_Passenger()
		{
			// Starts with no value, so HasLoadedOrAssignedValue is false and AccountId can still
			// be set directly.
			this.mem_Account = default(EntityRef<Mem_Account>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				if ((this.id != value))
				{
					this.SendPropertyChanging("Id");
					this.id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Fixed-length Char(10) key, matched against Mem_Account.AccountId by the association
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="accountId", CanBeNull=false, DbType="Char(10) NOT NULL")]
		public string AccountId
		{
			get
			{
				return this.accountId;
			}
			set
			{
				if ((this.accountId != value))
				{
					// Once the reference holds an account, changing only the key would make key
					// and reference disagree, so it throws. For example, a passenger whose
					// Mem_Account was assigned rejects p.AccountId = "other"; reassign Mem_Account
					// instead.
					if (this.mem_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("AccountId");
					this.accountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if ((this.name != value))
				{
					this.SendPropertyChanging("Name");
					this.name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pinYinName", DbType="VarChar(50)")]
		public string PinYinName
		{
			get
			{
				return this.pinYinName;
			}
			set
			{
				if ((this.pinYinName != value))
				{
					this.SendPropertyChanging("PinYinName");
					this.pinYinName = value;
					this.SendPropertyChanged("PinYinName");
				}
			}
		}
		
		/// <summary>
		/// A nullable char stored in a Char(1) column. Null writes NULL; otherwise exactly one
		/// character is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="sex", DbType="Char(1)")]
		public System.Nullable<char> Sex
		{
			get
			{
				return this.sex;
			}
			set
			{
				// The lifted != treats two nulls as equal, so setting null on a null field raises
				// nothing.
				if ((this.sex != value))
				{
					this.SendPropertyChanging("Sex");
					this.sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="birthday", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this.birthday;
			}
			set
			{
				if ((this.birthday != value))
				{
					this.SendPropertyChanging("Birthday");
					this.birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="address", DbType="NVarChar(100)")]
		public string Address
		{
			get
			{
				return this.address;
			}
			set
			{
				if ((this.address != value))
				{
					this.SendPropertyChanging("Address");
					this.address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="mobile", DbType="VarChar(50)")]
		public string Mobile
		{
			get
			{
				return this.mobile;
			}
			set
			{
				if ((this.mobile != value))
				{
					this.SendPropertyChanging("Mobile");
					this.mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="tel", DbType="VarChar(50)")]
		public string Tel
		{
			get
			{
				return this.tel;
			}
			set
			{
				if ((this.tel != value))
				{
					this.SendPropertyChanging("Tel");
					this.tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="email", DbType="VarChar(50)")]
		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				if ((this.email != value))
				{
					this.SendPropertyChanging("Email");
					this.email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="certifyType", DbType="Int")]
		public System.Nullable<int> CertifyType
		{
			get
			{
				return this.certifyType;
			}
			set
			{
				if ((this.certifyType != value))
				{
					this.SendPropertyChanging("CertifyType");
					this.certifyType = value;
					this.SendPropertyChanged("CertifyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="certifyNo", DbType="VarChar(50)")]
		public string CertifyNo
		{
			get
			{
				return this.certifyNo;
			}
			set
			{
				if ((this.certifyNo != value))
				{
					this.SendPropertyChanging("CertifyNo");
					this.certifyNo = value;
					this.SendPropertyChanged("CertifyNo");
				}
			}
		}
		
		/// <summary>
		/// Name="IDCard" maps the property to the IDCard column explicitly, while the private
		/// storage field is spelled iDCard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="iDCard", Name="IDCard", DbType="VarChar(50)")]
		public string IDCard
		{
			get
			{
				return this.iDCard;
			}
			set
			{
				if ((this.iDCard != value))
				{
					this.SendPropertyChanging("IDCard");
					this.iDCard = value;
					this.SendPropertyChanged("IDCard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="huZhaoCard", DbType="VarChar(50)")]
		public string HuZhaoCard
		{
			get
			{
				return this.huZhaoCard;
			}
			set
			{
				if ((this.huZhaoCard != value))
				{
					this.SendPropertyChanging("HuZhaoCard");
					this.huZhaoCard = value;
					this.SendPropertyChanged("HuZhaoCard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="createdBy", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime starts at DateTime.MinValue, which is outside SQL Server's
		/// DateTime range, so it has to be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="createdDate", CanBeNull=false, DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				if ((this.createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="modifiedBy", DbType="VarChar(50)")]
		public string ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="modifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				if ((this.modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this class as the child side. Its AccountId matches AccountId on
		/// Mem_Account, which exposes the reverse Mem_Passenger collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_Account_Mem_Passenger", Storage="mem_Account", ThisKey="AccountId", OtherKey="AccountId", IsForeignKey=true)]
		public Mem_Account Mem_Account
		{
			get
			{
				return this.mem_Account.Entity;
			}
			set
			{
				// The old account is captured first so this passenger can be taken out of that
				// account's collection after the reference changes.
				Mem_Account previousValue = this.mem_Account.Entity;
				// The block also runs when the reference was never loaded or assigned, even if
				// value equals the current null. For example, on a new passenger with AccountId
				// "A", setting Mem_Account = null passes this test and clears the key to null.
				if (((previousValue != value) 
							|| (this.mem_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Mem_Account");
					if ((previousValue != null))
					{
						// The reference is cleared before the old account's collection is updated,
						// so during that update this side no longer reports the old account.
						this.mem_Account.Entity = null;
						previousValue.Mem_Passenger.Remove(this);
					}
					this.mem_Account.Entity = value;
					if ((value != null))
					{
						// Adding to the new account's collection keeps both ends of the link
						// consistent in memory without a database round trip.
						value.Mem_Passenger.Add(this);
						// Writes the field rather than the AccountId property, because that setter
						// would throw now that the reference is assigned. It also means no
						// AccountId change events are raised.
						this.accountId = value.AccountId;
					}
					else
					{
						// Unlinking the account also clears the key.
						this.accountId = default(string);
					}
					this.SendPropertyChanged("Mem_Account");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a field is written so a tracker can capture the old value. The null check
		/// skips the call when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raised after the field is written.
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
